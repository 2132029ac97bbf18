/*
 * Prepares the model for adding or editing an identity server. A null argument starts a new
 * InfinityIdentity. Otherwise the given server is edited in place and its current name is kept as
 * OldName. Both pick lists are then filled.
 */
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Gateways.Model
{
	public class AddEditIDNModel : AddEditModel
	{
		public AddEditIDNModel(IdentityServerModel a_ServerToEdit)
		{
			m_ServiceApi = IDCLibApi.Instance;
			m_bIsNewServer = a_ServerToEdit == null;
			if (IsNewServer)
			{
				m_IdentityServer = new InfinityIdentity();
			}
			else
			{
                m_IdentityServer = a_ServerToEdit;
                m_sOldName = a_ServerToEdit.Name;
			}

			PopulateQueryPools();
			PopulateFiltersList();
		}
		
		private void PopulateQueryPools()
		{
			m_QueryPoolsList = IDCollectorGUI.Utils.Data.DataManipulator.Instance.getQueryPoolsNames();
			m_QueryPoolsList.Add(string.Empty);
		}

		private void PopulateFiltersList()
		{
			m_FiltersList = IDCollectorGUI.Utils.Data.DataManipulator.Instance.getFiltersListNames();
			m_FiltersList.Add(string.Empty);
		}
	}
}
