using System;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    /// <summary>
    /// Takes what the user types into a number box without reading Value while typing: that
    /// commits each digit, so a first digit below Minimum is clamped at once, and under Mono the
    /// keystroke after a commit is not seen as typed.
    /// </summary>
    internal static class TypedNumber
    {
        /// <summary>
        /// At each change of a box's text, a number within range becomes its Value (and reaches
        /// ValueChanged), then changed is called; on leaving, text out of range is clamped and
        /// text that is no number shows the Value again.
        /// </summary>
        public static void Watch(Action changed, params NumericUpDown[] boxes)
        {
            foreach (NumericUpDown box in boxes)
            {
                box.TextChanged += (s, e) =>
                {
                    decimal typed;
                    if (decimal.TryParse(box.Text, out typed) && typed >= box.Minimum && typed <= box.Maximum)
                        box.Value = typed;
                    changed();
                };
                box.Leave += (s, e) =>
                {
                    decimal typed;
                    box.Text = (decimal.TryParse(box.Text, out typed) ? Math.Min(Math.Max(typed, box.Minimum), box.Maximum) : box.Value).ToString();
                };
            }
        }
    }
}
