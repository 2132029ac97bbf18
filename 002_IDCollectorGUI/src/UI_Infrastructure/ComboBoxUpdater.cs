/*
 * Refills a WinForms combo box with a new list of strings and keeps the earlier selection if that
 * value is still in the list. When a control is passed, the refill is posted to that control's UI
 * thread with BeginInvoke instead of running at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    internal static class ComboBoxUpdater
    {
        public static void Update(ComboBox a_ComboBox, IEnumerable<string> a_Values, Control a_Invoker = null)
        {
            if (a_Invoker == null)
            {
                UpdateValue(a_ComboBox, a_Values);
            }
            else if (a_Invoker.IsHandleCreated)
            {
                a_Invoker.BeginInvoke((MethodInvoker)delegate ()
                {
                    UpdateValue(a_ComboBox, a_Values);
                });
            }
        }

        private static void UpdateValue(ComboBox a_ComboBox, IEnumerable<string> a_Values)
        {
            // The selection is captured before Clear because clearing the items resets
            // SelectedItem.
            object currentSelectedItem = a_ComboBox.SelectedItem;
            a_ComboBox.Items.Clear();

            foreach (var val in a_Values)
            {
                a_ComboBox.Items.Add(val);
            }

            // Contains compares with Equals, so an equal string in the new list restores the
            // selection.
            if (currentSelectedItem != null && a_ComboBox.Items.Contains(currentSelectedItem))
            {
                a_ComboBox.SelectedItem = currentSelectedItem;
            }
            else if (a_ComboBox.Items.Count > 0)
            {
                a_ComboBox.SelectedIndex = 0;
            }
            else
            {
                // An empty list clears the selection.
                a_ComboBox.SelectedIndex = -1;
            }
        }
    }
}
