/*
 * Defines the WPF application class; its constructor adds no setup.
 */
using System.Windows;

namespace OverlappedBars
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
