/*
 * Keeps the single shared list of query pools, which is loaded through DataManipulator when Init
 * builds the instance, and writes every change back through it. Instance stays null until Init
 * runs. Add, edit and delete change the list, save it, and then send a reconfigure message over
 * the pipe. The reply handler raises OnQueryPoolsChange on success, or raises OnPipeError and logs
 * an error on failure.
 */
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using static IDCollectorGUI.Utils.Pipe.pipeData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
	public class QueryPoolsManager
	{
		private static QueryPoolsManager m_Instance = null;
		private IForestProvider m_ForestProvider;
		private IList<QueryPoolModel> m_QueryPools;
		private QueryPoolModel m_NewQPModel;


		public IForestProvider ForestProvider
		{
			get
			{
				return m_ForestProvider;
			}
		}

		public IList<QueryPoolModel> QueryPools
		{
			get
			{
				return m_QueryPools;
			}
			set
			{
				m_QueryPools = value;
				RaiseQueryPoolChangeEvent();
			}
		}

		public IList<string> QueryPoolsNames
		{
			get
			{
				return QueryPools.Select(x => x.Name).ToList();
			}
		}

		/// <summary>
		/// Each read replaces the pending model with a fresh one, and AddNewQP adds whichever
		/// instance was handed out last, so read this once per new pool.
		/// </summary>
		public QueryPoolModel NewQPModel
		{
			get
			{
				m_NewQPModel = new QueryPoolModel();
				return m_NewQPModel;
			}
		}

		public bool HasQueryPools
		{
			get
			{
				return (QueryPools.Count != 0);
			}
		}

		public static QueryPoolsManager Instance
		{
			get
			{
				return m_Instance;
			}
		}

		public event EventHandler OnQueryPoolsChange;
		public event Action<string> OnPipeError;

		private QueryPoolsManager(IForestProvider a_ForestProvider)
		{
			m_ForestProvider = a_ForestProvider;
			m_QueryPools = DataManipulator.Instance.getQueryPools();
			// This fires inside the constructor, before any caller can subscribe, so no handler
			// receives it.
			RaiseQueryPoolChangeEvent();
		}

		#region Methods
		public static void Init(IForestProvider a_ForestProvider)
		{
			m_Instance = new QueryPoolsManager(a_ForestProvider);
		}

		internal void AddNewQP()
		{
			QueryPools.Add(m_NewQPModel);
			SaveQueryPools();

		}

		internal void DeleteQP(QueryPoolModel queryPool)
		{
			QueryPools.Remove(queryPool);
			SaveQueryPools();

		}

		internal void SaveQueryPools()
		{
			DataManipulator.Instance.saveQueryPools(QueryPools);
			IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE", pipeSignalMessageIDs.IDC_MSG_RECONF, HandlePipeResult));
		}

		/// <summary>
		/// The old object is removed and the new one appended, so the edited pool moves to the end
		/// of the list.
		/// </summary>
		internal void EditQP(QueryPoolModel oldDetails, QueryPoolModel newDetails)
		{
			QueryPools.Remove(oldDetails);
			QueryPools.Add(newDetails);
			SaveQueryPools();
		}

		internal void AddGatewayToQP(string sGWName, string sQueryPoolName, string sGWOldName = null)
		{
			if (sGWOldName != null)
			{
				DataManipulator.Instance.SetIdentityServerQueryPool(sGWName, sGWOldName, sQueryPoolName);
			}
			else
			{
				DataManipulator.Instance.SetIdentityServerQueryPool(sGWName, sQueryPoolName);
			}
			// Reloads the list from storage directly, bypassing the QueryPools setter, so no
			// change event fires here.
			m_QueryPools = DataManipulator.Instance.getQueryPools();
		}

		private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
		{
			if (res)
			{
				RaiseQueryPoolChangeEvent();
			}
			else
			{
				string sMessage = "Failed changing query pools";
				if (OnPipeError != null)
				{
					OnPipeError(sMessage);
				}
				Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sMessage, ELoggingMethod.This);
			}
		}

		private void RaiseQueryPoolChangeEvent()
		{
			if (OnQueryPoolsChange != null)
			{
				OnQueryPoolsChange(this, null);
			}
		} 
		#endregion
	}
}
