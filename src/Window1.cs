/*
 * Fills a Telerik RadChart with one stacked bar per user, made of a Sub segment and the remainder
 * up to Total. The constructor first registers two series mappings, then binds a list of users
 * whose Total has been reduced by Sub. Because the two segments stack, each bar ends at the user's
 * original Total.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace OverlappedBars
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            AddSeriesMappings();

            List<User> users = new List<User>();
            users.Add(new User("Bob", 20, 37));
            users.Add(new User("Jane", 55, 120));
            users.Add(new User("Jim", 23, 49));
            users.Add(new User("George", 7, 7));
            users.Add(new User("Sue", 107, 145));

            // For example, Jane (55, 120) becomes (55, 65), so her bar reaches 55 + 65 = 120, and
            // George (7, 7) gets a zero-height second segment.
            RadChart1.ItemsSource = users.Select(user => new User(user.Name, user.Sub, user.Total - user.Sub)).ToList();
        }

        private void AddSeriesMappings()
        {
            // Both mappings use the same StackGroupName, so they stack into one bar per name, and
            // each FieldName must match a User property name.
            SeriesMapping seriesMapping = new SeriesMapping() { SeriesDefinition = new StackedBarSeriesDefinition() { StackGroupName = "Stack 1" }, LegendLabel = "Sub" };
            seriesMapping.ItemMappings.Add(new ItemMapping { DataPointMember = DataPointMember.YValue, FieldName = "Sub" });
            seriesMapping.ItemMappings.Add(new ItemMapping { DataPointMember = DataPointMember.XValue, FieldName = "Name" });

            // #STSUM labels the top segment with the stack sum, which equals the original Total.
            SeriesMapping seriesMapping2 = new SeriesMapping() { SeriesDefinition = new StackedBarSeriesDefinition() { ItemLabelFormat = "#STSUM", StackGroupName = "Stack 1" }, LegendLabel = "Total" };
            seriesMapping2.ItemMappings.Add(new ItemMapping { DataPointMember = DataPointMember.YValue, FieldName = "Total" });
            seriesMapping2.ItemMappings.Add(new ItemMapping { DataPointMember = DataPointMember.XValue, FieldName = "Name" });
            RadChart1.SeriesMappings.Add(seriesMapping);
            RadChart1.SeriesMappings.Add(seriesMapping2);
        }

        /// <summary>
        /// Row type that the mappings read by property name; in the bound list Total holds only the
        /// remainder above Sub.
        /// </summary>
        public class User
        {
            public User(string name, int sub, int total)
            {
                this.Name = name;
                this.Sub = sub;
                this.Total = total;
            }

            public string Name
            {
                get;
                set;
            }

            public int Sub
            {
                get;
                set;
            }

            public int Total
            {
                get;
                set;
            }

        }
    }
}
