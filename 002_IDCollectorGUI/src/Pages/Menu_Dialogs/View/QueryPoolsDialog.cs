/*
 * Lists the manager's query pools in DomainsDialog's list and sends new, edited and deleted pools
 * to the manager. Manager events refill the list while the dialog is open and are removed on
 * close. Pools are looked up by their listed name with First, which throws when none matches.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The query pools in the list of DomainsDialog; New and Edit open AddEditQueryPool.
    /// </summary>
    public class QueryPoolsDialog : DomainsDialog
    {
        private QueryPoolsManager m_Manager;

        public QueryPoolsDialog(QueryPoolsManager a_Manager)
            : base("Query Pool")
        {
            m_Manager = a_Manager;
            m_Manager.OnQueryPoolsChange += new EventHandler(DomainsManager_OnDomainsChange);
            m_Manager.OnPipeError += Manager_OnPipeError;
            FormClosed += (s, e) =>
            {
                m_Manager.OnQueryPoolsChange -= DomainsManager_OnDomainsChange;
                m_Manager.OnPipeError -= Manager_OnPipeError;
            };
            // Fills the list after the handlers are attached, so any change that arrives later
            // refills it.
            UpdateDomains();
        }

        protected override IList Items
        {
            get { return m_Manager.QueryPools.ToList(); }
        }

        private QueryPoolModel GetPool(string a_sName)
        {
            return m_Manager.QueryPools.First(x => x.Name == a_sName);
        }

        protected override void buttonNewServer_Click(object sender, EventArgs e)
        {
            // The new-pool dialog gets the manager's forest provider and the manager's own
            // NewQPModel. AddNewQP takes no argument, so nothing from the dialog is passed to it
            // here.
            using (AddEditQueryPool dlg = new AddEditQueryPool(m_Manager.ForestProvider, m_Manager.NewQPModel, true))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    m_Manager.AddNewQP();
                }
            }
        }

        protected override void buttonEditServer_Click(object sender, EventArgs e)
        {
            QueryPoolModel pool = GetPool(sSelectedDomain);
            // The pool is edited on a copy, so Cancel leaves the listed one as it was.
            QueryPoolModel copy = (QueryPoolModel)pool.Clone();
            using (AddEditQueryPool dlg = new AddEditQueryPool(m_Manager.ForestProvider, copy, false))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // EditQP receives both the listed pool and the edited copy.
                    m_Manager.EditQP(pool, copy);
                }
            }
        }

        protected override void DeleteItem(string a_sName)
        {
            m_Manager.DeleteQP(GetPool(a_sName));
        }
    }
}
