/*
 * Backs an add or edit gateway form: it checks the identity server's fields, raising a per-field
 * event with a message for each problem, and runs a connection test against the gateway. Passing
 * null to the constructor starts a new server; otherwise the edited server's name and IP are
 * remembered, so duplicate checks run only when those values change. TestServer stamps the send
 * time, saves the server and asks the service over the pipe to test it. Once the request is
 * delivered, a thread-pool worker polls the stored test record for up to 30 seconds and turns the
 * result into a TestServerStatus, which is raised through OnServerTestStatusUpdate from that pool
 * thread.
 */
using System;
using System.Linq;
using System.Threading;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Log;
using Log = IDCollectorGUI.Utils.Log;
using System.Collections.Concurrent;

namespace IDCollectorGUI.Pages.Gateways.Model
{
    public class AddEditGatewayModel : AddEditModel
    {
        #region Constants
        /// <summary>
        /// NONE is the value before any test and TESTING the value while one runs; each other value
        /// is a final outcome that HandleTestResults or a failure path sets.
        /// </summary>
        public enum TestServerStatus
        {
            NONE,
            TESTING,
            SUCCESS,
            TIMEOUT,
            UNTRUSTED_CERT,
            NEW_CERT,
            INVALID_SECRET,
            PIPE_FAILURE,
            FAILURE
        }
        #endregion

        #region Events
        public event Action<object, string> OnServerNameValidityUpdate;
        public event Action<object, string> OnServerIPValidityUpdate;
        public event Action<object, string> OnServerSharedSecretValidityUpdate;
        public event Action<TestServerStatus> OnServerTestStatusUpdate;
        #endregion

        #region Fields
        /// <summary>
        /// Stays empty for a new server, so IPChanged is true as soon as an IP is entered.
        /// </summary>
        private string m_sOldIP = string.Empty;
        private TestServerStatus m_eTestStatus = TestServerStatus.NONE;
        #endregion

        #region Properties
        /// <summary>
        /// Compares the current name with m_sOldName, which the constructor sets to the edited
        /// server's name; a null current name also counts as changed.
        /// </summary>
        public bool NameChanged
        {
            get
            {
                return !(m_sOldName.Equals(m_IdentityServer.Name));
            }
        }

        public string OldIP
        {
            get
            {
                return m_sOldIP;
            }
        }

        public bool IPChanged
        {
            get
            {
                return !(m_sOldIP.Equals(m_IdentityServer.IPAddress));
            }
        }

        /// <summary>
        /// The setter raises OnServerTestStatusUpdate on every assignment, even when the value does
        /// not change.
        /// </summary>
        public TestServerStatus TestStatus
        {
            get
            {
                return m_eTestStatus;
            }
            private set
            {
                m_eTestStatus = value;

                if (OnServerTestStatusUpdate != null)
                {
                    OnServerTestStatusUpdate(value);
                }
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// The passed server object itself is stored, not a copy, so edits made through the form
        /// change that instance directly.
        /// </summary>
        public AddEditGatewayModel(IdentityServerModel a_ServerToEdit)
        {
            m_ServiceApi = IDCLibApi.Instance;
            m_bIsNewServer = a_ServerToEdit == null;
            if (IsNewServer)
            {
                m_IdentityServer = new IdentityServerModel();
            }
            else
            {
                m_IdentityServer = a_ServerToEdit;
                m_sOldName = a_ServerToEdit.Name;
                m_sOldIP = a_ServerToEdit.IPAddress;
            }

            PopulateQueryPools();
            PopulateFiltersList();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Every check runs, even after one has failed, so each field gets its message in one pass.
        /// The result is true only if no check cleared bValidServerProperties. A shared secret is
        /// required only for new servers. The empty, ';' and reserved-name checks form one else-if
        /// chain, so at most one of those three messages is raised, though the duplicate-name check
        /// can add a second.
        /// </summary>
        internal bool ValidateServerDetails()
        {
            bool bValidServerProperties = true;

            if (String.IsNullOrEmpty(m_IdentityServer.IPAddress) || !SharedUtils.VerifyIP(m_IdentityServer.IPAddress))
            {
                if (OnServerIPValidityUpdate != null)
                {
                    OnServerIPValidityUpdate(this, "Please enter a valid IP address");
                }
                bValidServerProperties = false;
            }

            if (String.IsNullOrEmpty(m_IdentityServer.SharedSecret) && m_bIsNewServer)
            {
                if (OnServerSharedSecretValidityUpdate != null)
                {
                    OnServerSharedSecretValidityUpdate(this, "Shared Secret can not be empty");
                }
                bValidServerProperties = false;
            }

            if (String.IsNullOrEmpty(m_IdentityServer.Name))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate(this, "Name can not be empty");
                }
                bValidServerProperties = false;
            }
            else if (m_IdentityServer.Name.Contains(';')) // Splitter for the register string which is sent to the PDP
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate(this, "Name can not contain \";\" symbol");
                }
                bValidServerProperties = false;
            }
            else if (m_IdentityServer.Name.Equals("Infinity Identity") || m_IdentityServer.Name.Equals("Identity and Trust"))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate(this, "Name can not be 'Identity and Trust' or 'Infinity Identity'");
                }
                bValidServerProperties = false;
            }
            if (m_IdentityServer.Name != null && m_IdentityServer.Name.StartsWith("_"))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate(this, "Name can not start with _");
                }
            }

            if (m_IdentityServer.IPAddress != null && IPChanged)
            {
                IdentityServer existingServer = DataManipulator.Instance.getRealIdentityServerByIP(m_IdentityServer.IPAddress);
                if (existingServer != null)
                {
                    if (OnServerIPValidityUpdate != null)
                    {
                        OnServerIPValidityUpdate(this, "Another identity server with this IP address already exists");
                    }
                    bValidServerProperties = false;

                }
            }

            // Looks up duplicates through the stats table by name, and only when the name differs
            // from the one loaded.
            if (m_IdentityServer.Name != null && NameChanged)
            {
                IdentityServerStats existingServer = DataManipulator.Instance.getIdentityServersStatsByName(m_IdentityServer.Name);
                if (existingServer != null)
                {
                    if (OnServerNameValidityUpdate != null)
                    {
                        OnServerNameValidityUpdate(this, "Another identity server with this name already exists");
                    }
                    bValidServerProperties = false;
                }
            }

            return bValidServerProperties;
        }

        /// <summary>
        /// TimeSentTest holds whole seconds since the Unix epoch. WaitForTestToFinish later
        /// compares the test record's event dates against it. The server is saved before the pipe
        /// request, so the stored record already holds the new TimeSentTest when the test is
        /// requested.
        /// </summary>
        internal void TestServer()
        {
            TestStatus = TestServerStatus.TESTING;
            TimeSpan unixTime = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            IdentityServer.TimeSentTest = (Int32)unixTime.TotalSeconds;
            DataManipulator.Instance.SaveIdentityServerInfo(m_IdentityServer);
            m_ServiceApi.SendMessage(new PipeMsgWithParam<bool>("PDP", pipeData.pipeSignalMessageIDs.IDC_MSG_TEST_PDP, m_sOldName, TestPipeHandler));
        }

        /// <summary>
        /// res reports whether the pipe message was delivered. On success the wait moves to a pool
        /// thread, so the pipe callback returns at once. The 30000 ms budget is counted from this
        /// moment.
        /// </summary>
        private void TestPipeHandler(PipeMsg msg, bool res, bool returnVal)
        {
            if (res)
            {
                ThreadPool.QueueUserWorkItem(x => TestServerHandler(DateTime.UtcNow, 30000));
            }
            else
            {
                TestStatus = TestServerStatus.PIPE_FAILURE;
                Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.ERROR, "Gateway test failed as a result of service communication failure", Log.ELoggingMethod.This);
            }
        }

        /// <summary>
        /// Marks the server as trusted and then reruns the whole test, so a NEW_CERT or
        /// UNTRUSTED_CERT result can be followed by another attempt.
        /// </summary>
        internal void TrustServer()
        {
            IdentityServer.IsServerTrusted = true;
            TestServer();
        }

        internal void UpdateCertificate()
        {
            IdentityServer.UpdateCertificateToNew();
        }
        /// <summary>
        /// The one-second sleep counts against the timeout, because a_StartTime was taken before
        /// this thread started. A missing test record at this point ends the test as FAILURE
        /// without any polling.
        /// </summary>
        private void TestServerHandler(DateTime a_StartTime, UInt32 a_uiTimeout)
        {
            Thread.Sleep(1000); //Let test command have enough time to actually complete the test

            IdentityServerModel testServerDetails = DataManipulator.Instance.getTestIdentityServer();

            if(testServerDetails != null)
            {
                bool bFinishedOnTime = WaitForTestToFinish(a_StartTime, a_uiTimeout, ref testServerDetails);
                HandleTestResults(bFinishedOnTime, testServerDetails);
            }
            else
            {
                TestStatus = TestServerStatus.FAILURE;
                Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Test gateway statistics for is missing or corrupt", Log.ELoggingMethod.This);
            }
        }

        /// <summary>
        /// Polls every 200 ms until the later of LastEventDate and LastFailEventDate reaches
        /// TimeSentTest, or until the timeout passes. For example, with TimeSentTest 1000, a last
        /// event at 990 keeps it waiting and one at 1000 ends the wait. testServerDetails is passed
        /// by ref so the caller gets the newest snapshot. A null read keeps the previous snapshot
        /// and logs a warning. Returns true only when the loop ended before the timeout.
        /// </summary>
        private bool WaitForTestToFinish(DateTime a_StartTime, UInt32 a_uiTimeout, ref IdentityServerModel testServerDetails)
        {
            double timeDiff = DateTime.UtcNow.Subtract(a_StartTime).TotalMilliseconds;

            while ((timeDiff < a_uiTimeout) && (Math.Max(testServerDetails.LastEventDate, testServerDetails.LastFailEventDate) < m_IdentityServer.TimeSentTest))
            {
                Thread.Sleep(200);
                IdentityServerModel testIdenityServer = DataManipulator.Instance.getTestIdentityServer();
                if (testIdenityServer != null)
                {
                    testServerDetails = testIdenityServer;
                }
                else
                {
                    Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Test gateway statistics for is missing or corrupt", Log.ELoggingMethod.This);
                }
                timeDiff = DateTime.UtcNow.Subtract(a_StartTime).TotalMilliseconds;
            }

            return (timeDiff < a_uiTimeout);
        }

        /// <summary>
        /// Connected and StateDescription are copied even after a timeout, while trust info is
        /// updated only when the test finished in time. The outcome is chosen in this order:
        /// connected, untrusted certificate, wrong shared secret, and otherwise FAILURE.
        /// </summary>
        private void HandleTestResults(bool a_bFinishedOnTime, IdentityServerModel a_TestObject)
        {
            IdentityServer.Connected = a_TestObject.Connected;
            IdentityServer.StateDescription = a_TestObject.StateDescription;

            if (a_bFinishedOnTime)
            {
                IdentityServer.UpdateTrustInfo(a_TestObject);

                if (IdentityServer.Connected)
                {
                    Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.INFO, "Gateway test succeeded", Log.ELoggingMethod.This);
                    TestStatus = TestServerStatus.SUCCESS;
                }
                else if(IdentityServer.StateDescription.Equals("Gateway certificate untrusted"))
                {
                    // If either new-certificate field is non-empty the status is NEW_CERT; if both
                    // are empty it is UNTRUSTED_CERT.
                    if(!IdentityServer.NewCertificateFP.Equals(String.Empty) || !IdentityServer.NewCertificateName.Equals(String.Empty))
                    {
                        Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Test gateway issued a new certificate", Log.ELoggingMethod.This);
                        TestStatus = TestServerStatus.NEW_CERT;
                    }
                    else
                    {
                        Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Test gateway issued an untrusted certificate", Log.ELoggingMethod.This);
                        TestStatus = TestServerStatus.UNTRUSTED_CERT;
                    }
                }
                else if (IdentityServer.StateDescription.Equals("Wrong Shared Secret"))
                {
                    TestStatus = TestServerStatus.INVALID_SECRET;
                }
                else
                {
                    Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Gateway test failed for unknown reason", Log.ELoggingMethod.This);
                    TestStatus = TestServerStatus.FAILURE;
                }
            }
            else
            {
                Logger.Instance.EnqueueMessage(Log.ELoggerMessageType.WARNING, "Gateway test stopped with timeout", Log.ELoggingMethod.This);
                TestStatus = TestServerStatus.TIMEOUT;
            }
        }
        #endregion
    }
}
