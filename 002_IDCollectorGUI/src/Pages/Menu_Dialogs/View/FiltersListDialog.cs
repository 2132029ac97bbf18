/*
 * Shows the manager's named filters in the list that DomainsDialog provides and passes New, Edit
 * and Delete on to the manager. While the dialog is open it listens to the manager's change and
 * pipe error events, and each change refills the list through the base class. Filters are found by
 * the name selected in the list, so names are taken to be unique.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The named filters in the list of DomainsDialog; New and Edit open AddEditFilterDialog. The
    /// Global filter can't be deleted.
    /// </summary>
    public class FiltersListDialog : DomainsDialog
    {
        private FiltersListManager m_Manager;

        public FiltersListDialog(FiltersListManager a_Manager)
            : base("Filter")
        {
            m_Manager = a_Manager;
            // Each change the manager reports refills the list. The handlers are removed on close
            // so the manager no longer calls into a closed dialog.
            m_Manager.OnFiltersListChange += new EventHandler(DomainsManager_OnDomainsChange);
            m_Manager.OnPipeError += Manager_OnPipeError;
            FormClosed += (s, e) =>
            {
                m_Manager.OnFiltersListChange -= DomainsManager_OnDomainsChange;
                m_Manager.OnPipeError -= Manager_OnPipeError;
            };
            UpdateDomains();
        }

        protected override IList Items
        {
            // ToList builds a new list on each read, so the base class works on a snapshot.
            get { return m_Manager.FiltersList.ToList(); }
        }

        private FiltersModel GetFilter(string a_sName)
        {
            // First throws when no filter has this name.
            return m_Manager.FiltersList.First(x => x.Name == a_sName);
        }

        protected override void buttonNewServer_Click(object sender, EventArgs e)
        {
            using (AddEditFilterDialog dlg = new AddEditFilterDialog(m_Manager.NewFilterModel, true))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // AddFilter takes no argument, so nothing from the dialog is passed here; the
                    // dialog was given the manager's own NewFilterModel.
                    m_Manager.AddFilter();
                }
            }
        }

        protected override void buttonEditServer_Click(object sender, EventArgs e)
        {
            FiltersModel filter = GetFilter(sSelectedDomain);
            // The filter is edited on a copy, so Cancel leaves the listed one as it was.
            FiltersModel copy = (FiltersModel)filter.Clone();
            using (AddEditFilterDialog dlg = new AddEditFilterDialog(copy, false))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_Manager.EditFilter(filter, copy);
                }
            }
        }

        protected override void buttonDeleteServer_Click(object sender, EventArgs e)
        {
            // ProtectGeneralFilter tells why through OnNameValidityUpdate.
            FiltersModel filter = GetFilter(sSelectedDomain);
            // The handler stays attached only for this one check, so later validity updates on the
            // filter show no delete failure.
            filter.OnNameValidityUpdate += ShowDeleteFailure;
            bool bDeletable = filter.ProtectGeneralFilter();
            filter.OnNameValidityUpdate -= ShowDeleteFailure;
            if (bDeletable)
            {
                base.buttonDeleteServer_Click(sender, e);
            }
        }

        protected override void DeleteItem(string a_sName)
        {
            m_Manager.DeleteFilter(GetFilter(a_sName));
        }
    }
}
