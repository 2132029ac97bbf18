/*
 * Holds the cloud credentials loaded at construction and checks each field against a character
 * pattern, raising a per-field event for each failure. It also asks the service over the pipe to
 * test the "DSS" and "IDN" connections. After the pipe acknowledges a request, a thread-pool
 * worker polls the stored status for up to 30 seconds. The worker then writes the outcome into
 * that service's CloudTestResult and raises its event. Every result event also carries whether
 * both services were requested together.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using static IDCollectorGUI.Utils.Pipe.PipeMsg;
using static IDCollectorGUI.Utils.Pipe.pipeData;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
	public class CloudSettingsModel
	{
		public event Action<object, string> OnClientIdValidityUpdate;
		public event Action<object, string> OnAccessKeyValidityUpdate;
		public event Action<object, string> OnUrlValidityUpdate;

		public event Action<CloudTestResult, bool> OnDSSTestResultUpdate;
		public event Action<CloudTestResult, bool> OnIDNTestResultUpdate;

		public CloudTestResult DSSTestResult
		{
			get
			{
				return m_dssTestResult;
			}
			set
			{
				// Assigning replaces the whole object and raises the event; changeConnectionStatus
				// instead edits the existing object and raises the event itself.
				m_dssTestResult = value;
				if(OnDSSTestResultUpdate != null)
				{
					OnDSSTestResultUpdate(value, m_bTestBothServices);
				}
			}
		}

		public CloudTestResult IDNTestResult
		{
			get
			{
				return m_idnTestResult;
			}
			set
			{
				m_idnTestResult = value;
				if(OnIDNTestResultUpdate != null)
				{
					OnIDNTestResultUpdate(value, m_bTestBothServices);
				}
			}
		}

		public CloudConfiguration m_cloudCofiguration;

		public CloudConfiguration CloudConfiguration
		{ 
			get
			{
				return m_cloudCofiguration;
			}
			set
			{
				m_cloudCofiguration = value;
			}
		}

		protected IDCLibApi m_ServiceApi;
		protected CloudTestResult m_dssTestResult;
		protected CloudTestResult m_idnTestResult;
		protected bool m_bTestBothServices;

		public CloudSettingsModel()
		{
			m_ServiceApi = IDCLibApi.Instance;

			m_cloudCofiguration = new CloudConfiguration();

			m_dssTestResult = new CloudTestResult(TestStatus.NONE);
			m_idnTestResult = new CloudTestResult(TestStatus.NONE);
			m_bTestBothServices = false;

			// This replaces the empty configuration created above with the stored credentials.
			populateCloudConfiguration();
		}

		internal bool ValidateCloudCredentials()
		{
			CloudConfiguration cloudConfiguration = CloudConfiguration;
			// All three checks always run, so every invalid field raises its own event before
			// false is returned; no event reports success.
			bool validCredentials = true;

			if (string.IsNullOrEmpty(cloudConfiguration.AccessKey) || !Regex.IsMatch(cloudConfiguration.AccessKey, "^[A-Za-z0-9\\-*]+$"))
			{
				if (OnAccessKeyValidityUpdate != null)
				{
					OnAccessKeyValidityUpdate(this, "Please enter a valid Access Key");
				}
				validCredentials = false;
			}
			if (string.IsNullOrEmpty(cloudConfiguration.ClientId) || !Regex.IsMatch(cloudConfiguration.ClientId, "^[A-Za-z0-9\\-]+$"))
			{
				if (OnClientIdValidityUpdate != null)
				{
					OnClientIdValidityUpdate(this, "Please enter a valid Client ID");
				}
				validCredentials = false;
			}
			if (string.IsNullOrEmpty(cloudConfiguration.Url) ||
				!Regex.IsMatch(cloudConfiguration.Url, "^[A-Za-z0-9\\-.]+$") ||
				Uri.CheckHostName(cloudConfiguration.Url) != UriHostNameType.Dns)
			{
				if (OnUrlValidityUpdate != null)
				{
					OnUrlValidityUpdate(this, "Please enter a valid Url");
				}
				validCredentials = false;
			}
			return validCredentials;
		}

		internal void TestConnectivity(bool credentialsChanged, bool testDSS, bool testIDN)
		{
			// One parameter string is built and shared by both requests, and both replies go to
			// TestPipeHandler, which tells them apart by msg.Topic.
			string msgParam = DataManipulator.Instance.getStringCloudCredentialsInfo(CloudConfiguration, credentialsChanged);

			if (testDSS)
			{
				m_ServiceApi.SendMessage(new PipeMsgWithParam<bool>("DSS", pipeSignalMessageIDs.IDC_MSG_DSS_TEST, msgParam, TestPipeHandler));
			}
			if (testIDN)
			{
				m_ServiceApi.SendMessage(new PipeMsgWithParam<bool>("IDN", pipeSignalMessageIDs.IDC_MSG_TEST_IDN, msgParam, TestPipeHandler));
			}

			m_bTestBothServices = testIDN && testDSS;
		}

		internal void removeTestIdnServer()
		{
			// Only a failed send is logged; a successful reply needs no further action.
			m_ServiceApi.SendMessage(new PipeMsgWithParam<bool>("PDP", pipeSignalMessageIDs.IDC_MSG_CANCEL_PDP_WIZARD, "IDN", HandlePipeResult));
		}

		//Check the service result
		private void TestPipeHandler(PipeMsg msg, bool res, bool returnVal)
		{
			// A true res means the service accepted the request. Polling then moves to the thread
			// pool so the pipe callback returns at once, with the 30000 ms budget counted from
			// this moment.
			if (res)
			{
				
				DateTime TestStartTime = DateTime.UtcNow;
				uint TimeoutTest = 30000;
				WaitCallback cb = x => TestServerHandler(TestStartTime, TimeoutTest, msg.Topic);
				ThreadPool.QueueUserWorkItem(cb);
			}
			else
			{
				changeConnectionStatus(TestStatus.PIPE_FAILURE, msg.Topic, "Service communication failure");
				Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Connect failed as a result of service communication failure", ELoggingMethod.This);
			}
		}

		private void populateCloudConfiguration()
		{
			CloudConfiguration = DataManipulator.Instance.getCloudCredentials();
		}

		//***Connection Testing Functions
		private void TestServerHandler(DateTime a_StartTime, uint a_uiTimeout, string topic)
		{
			// The first status read is delayed 100 ms after the worker starts.
			Thread.Sleep(100);

			bool bFinishedOnTime = WaitForTestToFinish(a_StartTime, a_uiTimeout, topic);
			HandleTestResults(bFinishedOnTime, topic);
		}

		/// <summary>
		/// Polls every 100 ms and stops at the first non-null status. If a status appears at about
		/// 2.3 s, the loop breaks with the elapsed time still under 30000 and returns true. If none
		/// appears, the loop runs out and returns false.
		/// </summary>
		private bool WaitForTestToFinish(DateTime a_StartTime, uint a_uiTimeout, string topic)
		{
			double msTimePassed = DateTime.UtcNow.Subtract(a_StartTime).TotalMilliseconds;

			while (msTimePassed < a_uiTimeout)
			{
				Thread.Sleep(100);
				CloudTestResult result = null;
				// Any topic other than "DSS" reads the IDN test status.
				if (topic == "DSS")
				{
					result = DataManipulator.Instance.getDSSConnectionStatus();
				}
				else
				{
					result = DataManipulator.Instance.getInfinityIdentityConnectionStatusForTest();
				}
				if (result != null)
				{
					//a result was returned
					break;
				}

				msTimePassed = DateTime.UtcNow.Subtract(a_StartTime).TotalMilliseconds;
			}

			return msTimePassed < a_uiTimeout;
		}

		private void HandleTestResults(bool a_bFinishedOnTime, string topic)
		{
			// The status is read again here rather than passed in from the polling loop.
			CloudTestResult result = null;

			if (topic == "DSS")
			{
				result = DataManipulator.Instance.getDSSConnectionStatus();
			}
			else
			{
				result = DataManipulator.Instance.getInfinityIdentityConnectionStatusForTest();
			}
			
			//in case service returned null
			if (result == null)
			{
				Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, topic + " connection failed for unknown reason", ELoggingMethod.This);
				changeConnectionStatus(TestStatus.FAILURE, topic, "Error");
			}

			//connection returns result within the timeout
			if (a_bFinishedOnTime)
			{
				Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, topic + " connection returned result", ELoggingMethod.This);

				changeConnectionStatus(result.TestStatus, topic, result.StatusDescription, result.StatusErrorCode);
			}
			//connection failed to retrieve result so we stop
			else
			{
				Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, topic + " connection stopped with timeout", ELoggingMethod.This);

				changeConnectionStatus(TestStatus.TIMEOUT, topic, "Service connection timeout");
			}
		}

		//set connection status on GUI
		private void changeConnectionStatus(TestStatus status, string topic, string desc = "", int errCode = 0)
		{
			// Runs on the thread-pool worker or the pipe callback thread, so event handlers are
			// called on that thread and not on the UI thread.
			if (topic == "DSS")
			{
				DSSTestResult.TestStatus = status;
				DSSTestResult.StatusDescription = desc;
				DSSTestResult.StatusErrorCode = errCode;

				if (OnDSSTestResultUpdate != null)
				{
					OnDSSTestResultUpdate(DSSTestResult, m_bTestBothServices);
				}
			}
			else
			{
				IDNTestResult.TestStatus = status;
				IDNTestResult.StatusDescription = desc;
				IDNTestResult.StatusErrorCode = errCode;

				if (OnIDNTestResultUpdate != null)
				{
					OnIDNTestResultUpdate(IDNTestResult, m_bTestBothServices);
				}
			}
		}


		//Result from pipe was sent back
		private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
		{
			if (!res)
			{
				Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "error with deleting test IDN server", ELoggingMethod.This);
			}
		}
	}
}
