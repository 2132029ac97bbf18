using System.Reflection;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    public static class DataGridViewExtensions
    {
        /// <summary>
        /// Sets the grid's protected DoubleBuffered property, so that refreshing it doesn't flicker.
        /// </summary>
        public static void DoubleBuffered(this DataGridView grid, bool setting)
        {
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(grid, setting, null);
        }
    }
}
