/*
 * Shows the domain alias dictionary held in
 * SettingsProvider.Instance.Settings.domainDictionaryAliases as a read-only grid and lets the user
 * add, edit and delete entries. Each entry is stored as one "name=translation" string. The grid
 * splits that string into two columns, and edit and delete rebuild the same string from the
 * selected row's cells to find the stored entry. Every change writes the shared settings list
 * directly, rebuilds the grid from it and raises OnConfigurationChange. Edit and delete read the
 * grid's current row, so their buttons are enabled only while the list has entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.View;
using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    /// <summary>
    /// Control for support of configuration for domain aliases
    /// </summary>
    public partial class DomainNameDictionaryPage : UserControl, IConfigurationEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DomainNameDictionaryPage()
        {
            InitializeComponent();
            // Fills the grid before subscribing, so the first view shows settings that are already
            // loaded; the subscription covers settings loaded later.
            fillDomainAliasesInfo();
            // Update UI if loading of setting occours after control was loaded
            SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);

            EnableDisableButtons();
        }

        /// <summary>
        /// Edit and delete act on the grid's current row, and there is no such row when the list is
        /// empty, so both buttons follow the list count.
        /// </summary>
        private void EnableDisableButtons()
        {
            buttonDeleteAlias.Enabled = SettingsProvider.Instance.Settings.domainDictionaryAliases.Count > 0;
            buttonEditAlias.Enabled = SettingsProvider.Instance.Settings.domainDictionaryAliases.Count > 0;
        }

        /// <summary>
        /// Runs when the shared settings change from elsewhere; rebuilds the grid and the button
        /// state from the new list.
        /// </summary>
        private void Instance_OnSettingChange(object sender, EventArgs e)
        {
            fillDomainAliasesInfo();
            EnableDisableButtons();
        }

        /// <summary>
        /// Rebuilds the grid from the settings list in list order, numbering the rows from 1 in the
        /// first column.
        /// </summary>
        private void fillDomainAliasesInfo()
        {
            dataGridViewAlias.Rows.Clear();
            deleteGridViewRows(dataGridViewAlias);

            List<string> domainDictionary = SettingsProvider.Instance.Settings.domainDictionaryAliases;
            int counter = 1;
            foreach (string domainMap in domainDictionary)
            {
                // Splits on the first '=' only, so "a.com=b=c" shows as "a.com" and "b=c". An
                // entry with no '=' gives one part and ends the fill, so entries after it are left
                // out of the grid.
                string[] mapSplit = domainMap.Split(new char[] { '=' }, 2);
                if (mapSplit == null || mapSplit.Length < 2) return;

                dataGridViewAlias.Rows.Add(counter, mapSplit[0], mapSplit[1]);
                ++counter;
            }
        }

        /// <summary>
        /// On configuration changed
        /// </summary>
        public event EventHandler OnConfigurationChange;

        /// <summary>
        /// Sends null as the event args, so handlers must not read them.
        /// </summary>
        private void RaiseCfgChangeEvent()
        {
            if (OnConfigurationChange != null)
            {
                OnConfigurationChange(this, null);
            }
        }

        private void buttonDeleteDomainAlias_Click(object sender, EventArgs e)
        {
            int currentRowIndex = dataGridViewAlias.CurrentRow.Index;
            DataGridViewRow rowToDelete = dataGridViewAlias.Rows[currentRowIndex];
            string domainMapToDelete = (string) rowToDelete.Cells[1].Value + "=" + (string) rowToDelete.Cells[2].Value;
            SettingsProvider.Instance.Settings.domainDictionaryAliases.Remove(domainMapToDelete);
            fillDomainAliasesInfo();
            RaiseCfgChangeEvent();
        }

        /// <summary>
        /// Removes the grid's rows one by one, ignoring any removal that throws, and repeats while
        /// more than one row remains.
        /// </summary>
        private static void deleteGridViewRows(DataGridView dataGridView)
        {
            if (dataGridView.Rows == null) return;

            do
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    try
                    {
                        dataGridView.Rows.Remove(row);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            } while (dataGridView.Rows.Count > 1);
        }

        /// <summary>
        /// An invalid entry opens a new dialog by calling this handler again; Cancel at any point
        /// ends without a change.
        /// </summary>
        private void buttonNewAlias_Click(object sender, EventArgs e)
        {
            AddEditAliasDialog addEditAliasDialog = new AddEditAliasDialog();
            if (addEditAliasDialog.ShowDialog() == DialogResult.OK)
            {
                if (!validateAlias(SettingsProvider.Instance.Settings.domainDictionaryAliases,
                    addEditAliasDialog.getDomainOriginStr(), addEditAliasDialog.getDomainTranslationStr()))
                {
                    buttonNewAlias_Click(sender, e);
                }
                else
                {
                    addDomainAlias(addEditAliasDialog.getDomainOriginStr(), addEditAliasDialog.getDomainTranslationStr());
                    EnableDisableButtons();
                }
            }
        }

        /// <summary>
        /// Rebuilds "name=translation" from the selected row. This matches the stored entry because
        /// the grid split it on its first '='. List.Remove then drops the first equal entry.
        /// </summary>
        private void buttonDeleteAlias_Click(object sender, EventArgs e)
        {
            MessageDlg dlg = new MessageDlg("Delete Alias", "Are you sure you want to delete the alias?", "",
                MessageDlgButtons.YesNo);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                int currentRowIndex = dataGridViewAlias.CurrentRow.Index;
                DataGridViewRow rowToDelete = dataGridViewAlias.Rows[currentRowIndex];
                string domainMapToDelete = (string) rowToDelete.Cells[1].Value + "=" + (string) rowToDelete.Cells[2].Value;
                deleteDomainAlias(domainMapToDelete);
                EnableDisableButtons();
            }
        }

        private void buttonEditAlias_Click(object sender, EventArgs e)
        {
            userEditDomainAlias();
        }

        /// <summary>
        /// Removes the first entry equal to aliasToDelete. A string that is not in the list leaves
        /// the list unchanged, but the grid is still rebuilt and the event is still raised.
        /// </summary>
        private void deleteDomainAlias(string aliasToDelete)
        {
            SettingsProvider.Instance.Settings.domainDictionaryAliases.Remove(aliasToDelete);
            fillDomainAliasesInfo();
            RaiseCfgChangeEvent();
        }

        /// <summary>
        /// Hit-tests the cursor position so that double-clicks on column or row headers do not open
        /// the editor; a double-click anywhere else edits the current row.
        /// </summary>
        private void dataGridViewAlias_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                Point position = dgv.PointToClient(Cursor.Position);
                DataGridView.HitTestInfo info = dgv.HitTest(position.X, position.Y);
                if (info.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    return;
                }
                if (info.Type == DataGridViewHitTestType.RowHeader)
                {
                    return;
                }
            }

            userEditDomainAlias();
        }

        /// <summary>
        /// Validates against a copy of the list without the entry being edited, so saving it
        /// unchanged does not count as a duplicate. On invalid input it calls itself again, which
        /// reopens the dialog with the row's stored values.
        /// </summary>
        private void userEditDomainAlias()
        {
            AddEditAliasDialog addEditAliasDialog = new AddEditAliasDialog();
            int currentRowIndex = dataGridViewAlias.CurrentRow.Index;
            DataGridViewRow rowToDelete = dataGridViewAlias.Rows[currentRowIndex];
            string domainMapToDelete = (string) rowToDelete.Cells[1].Value + "=" + (string) rowToDelete.Cells[2].Value;
            addEditAliasDialog.setDomainOriginStr((string)rowToDelete.Cells[1].Value);
            addEditAliasDialog.setDomainTranslationStr((string)rowToDelete.Cells[2].Value);
            if (addEditAliasDialog.ShowDialog() == DialogResult.OK)
            {
                List<string> tempAliasList =
                    new List<string>(SettingsProvider.Instance.Settings.domainDictionaryAliases);
                tempAliasList.Remove(domainMapToDelete);
                if (!validateAlias(tempAliasList, addEditAliasDialog.getDomainOriginStr(),
                    addEditAliasDialog.getDomainTranslationStr()))
                {
                    userEditDomainAlias();
                }
                else
                {
                    editDomainAliasCfg(domainMapToDelete,
                        addEditAliasDialog.getDomainOriginStr() + "=" + addEditAliasDialog.getDomainTranslationStr());
                    EnableDisableButtons();
                }
            }
        }

        /// <summary>
        /// from must be in the list, because IndexOf returns -1 otherwise. Replacing the entry in
        /// place keeps its position and its row number.
        /// </summary>
        private void editDomainAliasCfg(string from, string to)
        {
            int indexOfElement = SettingsProvider.Instance.Settings.domainDictionaryAliases.IndexOf(from);
            SettingsProvider.Instance.Settings.domainDictionaryAliases[indexOfElement] = to;
            fillDomainAliasesInfo();
            RaiseCfgChangeEvent();
        }

        private void addDomainAlias(string domainOrigin, string domainTranslation)
        {
            string domainAlias = domainOrigin + "=" + domainTranslation;
            SettingsProvider.Instance.Settings.domainDictionaryAliases.Add(domainAlias);
            fillDomainAliasesInfo();
            RaiseCfgChangeEvent();
        }

        /// <summary>
        /// Checks in this order: both fields empty, name empty, translation empty, exact duplicate,
        /// then a name already used by any entry. Each failure shows a message box and returns
        /// false. Example: with "a.com=A" stored, "a.com=A" fails as an existing map and "a.com=B"
        /// fails as an already mapped name. The name comparison is case-sensitive.
        /// </summary>
        private bool validateAlias(List<string> aliasList, string domainName, string domainTranslation)
        {
            if (String.IsNullOrEmpty(domainName) && string.IsNullOrEmpty(domainTranslation))
            {
                MessageBox.Show("Please enter domain name and domain translation");
                return false;
            }
            if (String.IsNullOrEmpty(domainName))
            {
                MessageBox.Show("Please enter domain name");
                return false;
            }
            if (String.IsNullOrEmpty(domainTranslation))
            {
                MessageBox.Show("Please enter domain translation");
                return false;
            }
            string newAlias = domainName + "=" + domainTranslation;
            if (aliasList.Contains(newAlias))
            {
                MessageBox.Show("Map already exists");
                return false;
            }
            foreach (string domainMap in aliasList)
            {
                // Only the part before the first '=' is compared, so splitting on every '=' gives
                // the same result.
                string[] mapSplit = domainMap.Split('=');
                if (mapSplit != null && domainName.Equals(mapSplit[0]))
                {
                    MessageBox.Show("Domain name already mapped to another domain");
                    return false;
                }
            }
            return true;
        }
    }
}
