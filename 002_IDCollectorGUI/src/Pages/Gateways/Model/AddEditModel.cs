/*
 * Base state for the add/edit server models: the server being edited, the query pool and filter
 * names offered for selection, whether the server is new, its name before editing, and the pipe
 * API. The subclass constructors fill these fields.
 */
using System.Collections.Generic;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Gateways.Model
{
	public class AddEditModel
	{
		protected IdentityServerModel m_IdentityServer;
		protected List<string> m_QueryPoolsList;
		protected List<string> m_FiltersList;
        protected bool m_bIsNewServer;
        protected string m_sOldName = string.Empty;
        protected IDCLibApi m_ServiceApi;

		protected void PopulateQueryPools()
		{
			m_QueryPoolsList = IDCollectorGUI.Utils.Data.DataManipulator.Instance.getQueryPoolsNames();
			// An empty entry is appended after the stored names, so two names give a three-item
			// list that ends in "".
			m_QueryPoolsList.Add(string.Empty);
		}

		protected void PopulateFiltersList()
		{
			m_FiltersList = IDCollectorGUI.Utils.Data.DataManipulator.Instance.getFiltersListNames();
			m_FiltersList.Add(string.Empty);
		}

		public IdentityServerModel IdentityServer { get { return m_IdentityServer; } set { m_IdentityServer = value; } }
		public List<string> QueryPools { get { return m_QueryPoolsList; } }
		public List<string> FiltersList { get { return m_FiltersList; } }
        public string OldName { get { return m_sOldName; } }
        public bool IsNewServer {get{ return m_bIsNewServer;} set { m_bIsNewServer = value; }}
	}
}
