/*
 * Builds the application's page models and shared singletons, and controls the IDCService Windows
 * service around configuration import, export and restart. The constructor order matters:
 * IDCLibApi is initialised before its Instance is read, and the identity sources model is created
 * before QueryPoolsManager.Init receives it. ImportConfiguration backs up the configuration, stops
 * the service, imports while it is down, and starts it again. It reports each stage through
 * OnImportConfigStatusUpdate, then reloads the shared data managers only when the import
 * succeeded.
 */
using System;
using System.Security.Principal;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Threading;
using CFGScript;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Pages.Gateways.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Activity_Monitor.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;

namespace IDCollectorGUI.Model
{
	internal class AppModel
    {
		private IDCLibApi	m_ServiceApi;
		internal ServiceWatcher ServiceWatcher
		{
			get 
			{
				return m_ServiceWatcher;
			}
		}
		private ServiceWatcher					m_ServiceWatcher;		
		private ServiceController				m_serviceController;

		internal GatewaysModel Gateways {  get { return m_Gateways; } }
		internal IdentitySourcesModel IdentitySources { get { return m_IdentitySources; } }
		public LoginsMonitorModel ActivityMonitor { get { return m_ActivityMonitor; } }
		public QueryPoolsManager QueryPools { get { return QueryPoolsManager.Instance; } }
		public FiltersListManager FiltersList { get { return FiltersListManager.Instance; } }

		private GatewaysModel					m_Gateways;
		private IdentitySourcesModel			m_IdentitySources;
		private LoginsMonitorModel				m_ActivityMonitor;

		#region event
		public event Action<string, ImportConfigStatus> OnImportConfigStatusUpdate;
		private void RaiseImportConfigStatusUpdate(string a_sConfigFile, ImportConfigStatus a_eStatus)
		{
			if (OnImportConfigStatusUpdate != null)
			{
				OnImportConfigStatusUpdate(a_sConfigFile, a_eStatus);
			}
		}
		#endregion
		public AppModel()
		{
			m_ServiceWatcher = ServiceWatcher.Instance;

			IDCLibApi.Init();
			m_ServiceApi = IDCLibApi.Instance;
			// Used only for WaitForStatus on the local machine; the actual start and stop go
			// through the net command.
			m_serviceController		= new ServiceController("IDCService", Environment.MachineName);
			m_IdentitySources = new IdentitySourcesModel();
			QueryPoolsManager.Init(m_IdentitySources);
			FiltersListManager.Init();
			m_Gateways = new GatewaysModel();
			m_ActivityMonitor = new LoginsMonitorModel();
		}

		internal void Reconf()
		{
			// The reply to RECONF goes to HandlePipeResult, which ignores it, so a failed
			// reconfiguration is not reported.
			m_ServiceApi.SendMessage(new PipeMsg<bool>("ENGINE",
				pipeData.pipeSignalMessageIDs.IDC_MSG_RECONF,
				new Action<PipeMsg,bool,bool>(HandlePipeResult)));
		}


		internal void Destroy()
		{
			ServiceWatcher.Stop();
		}

		/// <summary>
		/// Runs "net start IDCService" or "net stop IDCService" hidden and waits for it to exit. It
		/// then waits up to 10 seconds for the controller to reach Running or Stopped.
		/// WaitForStatus throws System.ServiceProcess.TimeoutException if that status is not
		/// reached in time.
		/// </summary>
		private void SyncChangeServiceState(bool a_bTurnOn)
		{
			TimeSpan timeout = new TimeSpan(0, 0, 10);
			ServiceControllerStatus expectedStatus = a_bTurnOn ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
			Process proc = Process.Start(new ProcessStartInfo("net") { WindowStyle = ProcessWindowStyle.Hidden, Arguments = a_bTurnOn ? "start IDCService" : "stop IDCService" });
			proc.WaitForExit();
			m_serviceController.WaitForStatus(expectedStatus, timeout);
		}


		/// <summary>
		/// Blocks the calling thread through both service transitions and the import. If stopping
		/// or starting times out, the exception leaves the method before Success or Failure is
		/// raised.
		/// </summary>
		internal void ImportConfiguration(string fileName)
		{
			RaiseImportConfigStatusUpdate(fileName, ImportConfigStatus.Started);
			ConfigKeeper.Backup();
			SyncChangeServiceState(false);
			RaiseImportConfigStatusUpdate(fileName, ImportConfigStatus.InProgress);
			Thread.Sleep(500);
			// The Importer constructor performs the import; its res field is read only after the
			// service is running again.
			Importer imp = new Importer(fileName);
			// The service restarts whatever the result.
			SyncChangeServiceState(true);

			if (imp.res == Result.SUCCEEDED)
			{
				// After a good import the data manipulator, query pools and filters reload from
				// the new configuration; a failed one reloads nothing.
				RaiseImportConfigStatusUpdate(fileName, ImportConfigStatus.Succcess);
				DataManipulator.Instance.start();
				QueryPoolsManager.Init(m_IdentitySources);
				FiltersListManager.Init();
			}
			else
			{
				RaiseImportConfigStatusUpdate(fileName, ImportConfigStatus.Failure);
			}
		}


		/// <summary>
		/// Returns false when the Exporter constructor throws (the message is logged), and
		/// otherwise true only when its res is SUCCEEDED.
		/// </summary>
		internal bool ExportConfiguration(string fileName)
		{
			Exporter exp = null;
			try
			{
				exp = new Exporter(fileName);
			}
			catch(Exception e)
			{
				Logger.Instance.EnqueueMessage( ELoggerMessageType.ERROR, 
					String.Format("failed to export configuration. Exception: {0}", e.Message), ELoggingMethod.This );
				return false;
			}
			return exp.res == Result.SUCCEEDED;
		}

		/// <summary>
		/// A full restart is a blocking stop, a 200 ms pause, then a blocking start, each subject
		/// to the 10-second status wait.
		/// </summary>
		internal void RestartService()
		{
			SyncChangeServiceState(false);
			Thread.Sleep(200);
			SyncChangeServiceState(true);
		}


		/// <summary>
		/// Returns true only when the current Windows identity is in the built-in Administrators
		/// role, and false if GetCurrent yields null.
		/// </summary>
		public static bool IsAdministrator()
		{
			WindowsIdentity id = WindowsIdentity.GetCurrent();
			if (null != id)
			{
				WindowsPrincipal p = new WindowsPrincipal(id);
				return p.IsInRole(WindowsBuiltInRole.Administrator);
			}
			return false;
		}

		/// <summary>
		/// Callback for the RECONF message; its body is empty, so both the transport result and the
		/// returned value are dropped.
		/// </summary>
		private static void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
		{
		}
	}
}
