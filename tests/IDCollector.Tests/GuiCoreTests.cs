/*
 * Checks shared GUI pieces: MessageDlg's Yes/No answers, that every resource of the GUI assembly
 * loads, and that the Identity and Trust dialog opens with its default name. Modal dialogs are
 * driven by ShowAndClick, which clicks a named button once the dialog is shown. This lets
 * ShowDialog return with no user present.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Gateways.View;
using IDCollectorGUI.UI_Infrastructure;
using Xunit;

namespace IDCollector.Tests
{
    /// <summary>The GUI's shared dialog bases and resources.</summary>
    [Collection("Program")]
    public class GuiCoreTests
    {
        static GuiCoreTests() { TestEnvironment.Init(); }

        /// <summary>Shows the dialog modally and clicks the named button once it is shown.</summary>
        internal static DialogResult ShowAndClick(Form dialog, string buttonName)
        {
            // BeginInvoke queues the click onto the running modal loop, to run after the Shown
            // handlers. Single fails if the name matches no control or more than one.
            dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() => ((Button)dialog.Controls.Find(buttonName, true).Single()).PerformClick()));
            return dialog.ShowDialog();
        }

        [Fact]
        public void YesNoMessageAnswersOkForYesAndCancelForNo()
        {
            // Yes is the control named buttonOK and gives OK; No is buttonCancel and gives Cancel.
            using (var yes = new MessageDlg("Delete", "Delete it?", "", MessageDlgButtons.YesNo))
                Assert.Equal(DialogResult.OK, ShowAndClick(yes, "buttonOK"));
            using (var no = new MessageDlg("Delete", "Delete it?", "", MessageDlgButtons.YesNo))
                Assert.Equal(DialogResult.Cancel, ShowAndClick(no, "buttonCancel"));
        }

        [Fact]
        public void EveryResourceLoads()
        {
            // Every static property of Resources is read except the ResourceManager and culture
            // ones, which hold no resource.
            foreach (PropertyInfo property in typeof(IDCollectorGUI.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                         .Where(p => p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(System.Globalization.CultureInfo)))
                Assert.True(property.GetValue(null) != null, property.Name);

            Assembly gui = typeof(MessageDlg).Assembly;
            foreach (string name in gui.GetManifestResourceNames())
            {
                // ResourceManager takes the base name without the ".resources" suffix that
                // manifest names carry.
                var manager = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), gui);
                // The arguments ask for the invariant set, create it if it has not been loaded,
                // and don't fall back to parent cultures. So every entry of the neutral set is
                // read.
                foreach (DictionaryEntry entry in manager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false))
                    Assert.True(entry.Value != null, name + " " + entry.Key);
            }
        }

        [Fact]
        public void ObjectDialogOpensWithItsNamePlaceholder()
        {
            using (var dialog = new AddEditIDNDlg(TestEnvironment.Model.Gateways.AddModelIDN))
            {
                string shownName = null;
                // The name box is read when the dialog is shown, before the queued Cancel click
                // closes it.
                dialog.Shown += (s, e) => shownName = dialog.Controls.Find("textBoxObjectName", true).Single().Text;
                Assert.Equal(DialogResult.Cancel, ShowAndClick(dialog, "buttonCancel"));
                Assert.Equal("Identity and Trust", shownName);
            }
        }
    }
}
