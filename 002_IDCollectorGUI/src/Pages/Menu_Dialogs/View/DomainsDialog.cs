/*
 * Shows the items held by the shared DomainsManager in a read-only grid and lets the user create,
 * edit and delete them. The manager's change event is posted to the form's thread with BeginInvoke
 * and rebinds the grid through UpdateDomains. The name of the selected row is kept in
 * sSelectedDomain, which SelectionChanged and UpdateDomains both write and the Edit, Delete and
 * failure messages read. m_bRebindingDomains is set only while the grid's DataSource is being
 * replaced, so that selection events from the rebind cannot overwrite that name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Identity_Sources.View;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public partial class DomainsDialog : BaseDialog
    {
        /// <summary>
        /// True only inside UpdateDomains between the DataSource swap and the reselection;
        /// SelectionChanged checks it.
        /// </summary>
        private bool m_bRebindingDomains = false;
        /// <summary>
        /// Chains to the protected constructor with "Domain", giving the title "Domains" and
        /// tooltips such as "New Domain".
        /// </summary>
        public DomainsDialog()
            : this("Domain")
        {
            DomainsManager.Instance.OnDomainsChange += new EventHandler(DomainsManager_OnDomainsChange);
            DomainsManager.Instance.OnDeleteDomainFailure += new EventHandler(Instance_OnDeleteDomainFailure);
            DomainsManager.Instance.OnPipeError += Manager_OnPipeError;
            // The menu never shows a closed dialog again, so it stops answering the shared manager.
            FormClosed += (s, e) =>
            {
                DomainsManager.Instance.OnDomainsChange -= DomainsManager_OnDomainsChange;
                DomainsManager.Instance.OnDeleteDomainFailure -= Instance_OnDeleteDomainFailure;
                DomainsManager.Instance.OnPipeError -= Manager_OnPipeError;
            };
            // The handle does not exist yet, so change events raised before it is created are
            // dropped; this call is what fills the grid first.
            UpdateDomains();
        }

        /// <summary>
        /// The same list of names and comments with New, Edit and Delete, for another kind of
        /// item: QueryPoolsDialog, FiltersListDialog and SyslogParsersDialog override Items, the
        /// New and Edit handlers and DeleteItem, and call UpdateDomains once their manager is set.
        /// </summary>
        protected DomainsDialog(string a_sItemKind)
        {
            InitializeComponent();

            // Without this the grid would add a column for each public property of the bound
            // items; only ColumnName and ColumnComment, bound through DataPropertyName, are
            // wanted.
            dataGridViewDomainsList.AutoGenerateColumns = false;

            m_sItemKind = a_sItemKind;
            labelDialogTitle.Text = a_sItemKind + "s";
            toolTip.SetToolTip(buttonNewServer, "New " + a_sItemKind);
            toolTip.SetToolTip(buttonEditServer, "Edit " + a_sItemKind);
            toolTip.SetToolTip(buttonDeleteServer, "Delete " + a_sItemKind);
        }

        void Instance_OnDeleteDomainFailure(object sender, EventArgs e)
        {
            ShowDeleteFailure("Domain is currently being used");
        }

        protected void Manager_OnPipeError(string a_sError)
        {
            PipeErrorNotifier.RaiseNotification(this, a_sError);
        }

        protected void ShowDeleteFailure(string a_sReason)
        {
            // BeginInvoke needs a window handle, so events that arrive before the handle exists or
            // after it is gone are ignored.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    // The text uses sSelectedDomain as it stands when the posted delegate runs.
                    new MessageDlg("Can not delete " + m_sItemKind.ToLower(), a_sReason, m_sItemKind + " Name: " + sSelectedDomain, MessageDlgButtons.OK).ShowDialog();
                });
            }

        }

        protected void DomainsManager_OnDomainsChange(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    UpdateDomains();
                });
            }
        }

        #region Data Binding

        /// <summary>
        /// The listed items, each with a Name and a Comment. A fresh list on every call, so that
        /// the grid rebinds even when the manager changed its own list in place.
        /// </summary>
        protected virtual IList Items
        {
            get { return (IList)DomainsManager.Instance.Domains; }
        }

        protected void UpdateDomains()
        {
            dataGridViewDomainsList.ClearSelection();

            m_bRebindingDomains = true;
            // Replacing the DataSource raises SelectionChanged, which the flag above makes ignore.
            dataGridViewDomainsList.DataSource = Items;

            if (dataGridViewDomainsList.Rows.Count > 0)
            {
                DataGridViewRow row = null;
                try
                {
                    // First throws when no row matches, for example after the selected item was
                    // deleted; a null cell value throws as well.
                    row = (from r in dataGridViewDomainsList.Rows.Cast<DataGridViewRow>()
                           where r.Cells["ColumnName"].Value.ToString().Equals(sSelectedDomain)
                           select r).First();
                    row.Selected = true;
                }
                catch
                {
                    // Any failure falls back to the first row's name: with rows "a" and "b" and a
                    // vanished "c", sSelectedDomain becomes "a".
                    sSelectedDomain = (string)dataGridViewDomainsList.Rows[0].Cells["ColumnName"].Value;
                }
            }

            m_bRebindingDomains = false;

            // An empty list disables Edit and Delete, because they would act on no name.
            enableDomainChanges(dataGridViewDomainsList.Rows.Count > 0);
        }

        private void enableDomainChanges(bool a_bEnable)
        {
            buttonDeleteServer.Enabled = a_bEnable;
            buttonEditServer.Enabled = a_bEnable;
        }

        #endregion

        #region Buttons Events

        protected virtual void buttonNewServer_Click(object sender, EventArgs e)
        {
            AddDomainDlg dlg = new AddDomainDlg();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A new item is always sent with true as the second argument, while Edit passes
                // dlg.CredentialsChanged.
                DomainsManager.Instance.AddDomain(dlg.Model.Domain, true);
            }

            // Runs whether the dialog was accepted or cancelled.
            DomainsManager.Instance.DeleteTestADs();
        }

        protected virtual void buttonEditServer_Click(object sender, EventArgs e)
        {
            AddDomainDlg dlg = new AddDomainDlg(sSelectedDomain);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DomainsManager.Instance.AddDomain(dlg.Model.Domain, dlg.CredentialsChanged);
            }

            DomainsManager.Instance.DeleteTestADs();
        }

        protected virtual void buttonDeleteServer_Click(object sender, EventArgs e)
        {
            MessageDlg warningDlg = new MessageDlg("Delete " + m_sItemKind, "Are you sure you want to delete the " + m_sItemKind.ToLower() + "?", m_sItemKind + " Name: " + sSelectedDomain, MessageDlgButtons.YesNo);
            // DeleteItem is called only when the dialog returns DialogResult.OK.
            if (warningDlg.ShowDialog() == DialogResult.OK)
            {
                DeleteItem(sSelectedDomain);
            }
        }

        /// <summary>
        /// The only step of the delete flow that touches a manager, so subclasses override just
        /// this to delete their own kind of item.
        /// </summary>
        protected virtual void DeleteItem(string a_sName)
        {
            DomainsManager.Instance.DeleteDomain(a_sName);
        }

        #endregion

        #region Global Vars

        /// <summary>
        /// Read by Edit, Delete and the delete-failure message.
        /// </summary>
        protected string sSelectedDomain;
        private string m_sItemKind;

        #endregion

        private void dataGridViewDomainsList_SelectionChanged(object sender, EventArgs e)
        {
            // During a rebind the name is left alone; when the grid has no rows it is cleared to
            // empty instead.
            if (!m_bRebindingDomains && dataGridViewDomainsList.SelectedRows.Count > 0)
            {
                sSelectedDomain = (string)dataGridViewDomainsList.SelectedRows[0].Cells["ColumnName"].Value;
            }
            else if(dataGridViewDomainsList.Rows.Count == 0)
            {
                sSelectedDomain = string.Empty;
            }
        }

        private void dataGridViewDomainsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so only a double-click on a data row opens Edit;
            // the handler gets null EventArgs, which overrides must not read.
            if (e.RowIndex != -1)
            {
                buttonEditServer_Click(this, null);
            }
        }

        /// <summary>
        /// The four toolbar handlers only recolour the border from StylesProvider's ToolbarButton
        /// styles.
        /// </summary>
        private void toolbarButton_MouseHover(object sender, EventArgs e)
        {
            var ctrl = sender as ButtonBase;
            if (ctrl != null)
            {
                ctrl.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.HoverBorder;
            }
        }

        private void toolbarButton_MouseLeave(object sender, EventArgs e)
        {
            var ctrl = sender as ButtonBase;
            if (ctrl != null)
            {
                ctrl.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }

        private void toolbarButton_MouseDown(object sender, MouseEventArgs e)
        {
            var ctrl = sender as ButtonBase;
            if (ctrl != null)
            {
                ctrl.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.DownBorder;
            }
        }

        private void toolbarButton_MouseUp(object sender, MouseEventArgs e)
        {
            var ctrl = sender as ButtonBase;
            if (ctrl != null)
            {
                // Release goes back to the normal border, not the hover one, even while the
                // pointer is still over the button.
                ctrl.FlatAppearance.BorderColor = StylesProvider.getInstance().ToolbarButton.NormalBorder;
            }
        }
    }
}
