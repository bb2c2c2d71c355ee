// Stand-in for the vendor's chart control, which no registry here serves: it keeps the data and
// series mappings it is given and draws nothing. Put the vendor's assembly in its place to see the chart.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    public class RadChart : Control
    {
        public IEnumerable ItemsSource { get; set; }

        public List<SeriesMapping> SeriesMappings { get; } = new List<SeriesMapping>();
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public class SeriesMapping
    {
        public StackedBarSeriesDefinition SeriesDefinition { get; set; }

        public string LegendLabel { get; set; }

        public List<ItemMapping> ItemMappings { get; } = new List<ItemMapping>();
    }

    public class StackedBarSeriesDefinition
    {
        public string StackGroupName { get; set; }

        public string ItemLabelFormat { get; set; }
    }

    public class ItemMapping
    {
        public DataPointMember DataPointMember { get; set; }

        public string FieldName { get; set; }
    }

    public enum DataPointMember
    {
        XValue,
        YValue
    }
}
