/*
 * Drives a flow that checks Active Directory credentials and then fetches domain controllers.
 * ValidateData checks the domain and controller address. FetchDCs then stores the credentials,
 * starts a credentials test through the service with a deadline, and hands a 200 ms polling loop
 * to the thread pool. When the test succeeds, its callback arms a file watcher and asks the
 * service to fetch domain controllers; the service deleting a ready file reports the outcome.
 * Every step reports through FetchProcessStatus, which the poller, StopIfFetching, the credentials
 * callback and the watcher handler change while holding m_FetchLockObj; on SUCCESS the poller
 * loads the domain's identity sources into FetchedDCs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using NAC.MANAGEDWRAPPER;
using IDC_MSG = IDCollectorGUI.Utils.Pipe.pipeData.pipeSignalMessageIDs;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class AddADsAutoModel
    {
        #region events
        public event Action<object, string> OnDCIPValidityChange;
        public event Action<object, string> OnDomainValidityChange;
        public event Action<object, FetchStatus> OnFetchStatusUpdate;
        public event EventHandler OnFetchedDCsUpdate;
        public event Action<string> OnPipeError;
        #endregion
        #region members
        private IList<Model.IdentitySourceModel> m_FetchedDCs;
        private DateTime m_FetchStartTime;
        private FileSystemWatcher m_FileSystemWatcher;
        /// <summary>
        /// Timeout in seconds: CheckTimeout compares it with elapsed TotalSeconds, and FetchDCs
        /// multiplies it by 1000 to get the millisecond budget passed to the credentials test.
        /// </summary>
        private uint m_uiFetchTimeoutPeriod = ResCFGWrapper.getFetchDCsTimeout();
        /// <summary>
        /// Result flag of the last fetch, parsed by the watcher handler from the final character of
        /// the results text.
        /// </summary>
        private bool m_bFetchResults;

        private string m_sDomain = string.Empty;
        private string m_sDCIP = string.Empty;
        private bool m_bLDAPoverSSL = false;
        private bool m_bUPNCredentials = false;

        private FetchStatus m_eFetchProcessStatus = FetchStatus.NO_STATUS;
        /// <summary>
        /// Path of the ready file; m_FileSystemWatcher watches for its deletion, which signals that
        /// the service finished fetching domain controllers.
        /// </summary>
        private string m_sFetchFileName = ResCFGWrapper.getFetchDCsReadyName(false);
        private string m_sFetchDetails;
        /// <summary>
        /// Shared by the poller, StopIfFetching, TestCredentialsFinished and the watcher handler,
        /// so each of them reads and sets the status as one step.
        /// </summary>
        private object m_FetchLockObj;

        #endregion
        #region Properties

        public string Domain { get { return m_sDomain; } set { m_sDomain = value; } }
        public string DCIP { get { return m_sDCIP; } set { m_sDCIP = value; } }
        public bool LDAPoverSSL { get { return m_bLDAPoverSSL; } set { m_bLDAPoverSSL = value; } }

        /// <summary>
        /// Each assignment raises OnFetchStatusUpdate, even when the value is unchanged. The event
        /// runs on whichever thread assigned the value (pool thread, pipe callback or watcher), not
        /// necessarily the UI thread.
        /// </summary>
        public FetchStatus FetchProcessStatus { get { return m_eFetchProcessStatus; } private set { m_eFetchProcessStatus = value;
                if (OnFetchStatusUpdate != null)
                {
                    OnFetchStatusUpdate(this, value);
                }
            } }

        /// <summary>
        /// Set only by retrieveUserPipeHandler, from whether the retrieved user name contains '@';
        /// it stays false until that reply arrives for the current domain.
        /// </summary>
        public bool IsUPNCredentials { get { return m_bUPNCredentials; } }

        /// <summary>
        /// Assigning raises OnFetchedDCsUpdate with null event args; the poller assigns it once, on
        /// SUCCESS.
        /// </summary>
        public IList<Model.IdentitySourceModel> FetchedDCs { get { return m_FetchedDCs; } 
            set {
                m_FetchedDCs = value;
                if(OnFetchedDCsUpdate!= null)
                {
                    OnFetchedDCsUpdate(this, null);
                }
            } }

        public string FetchDetails { get { return m_sFetchDetails; } set { m_sFetchDetails = value; } }

        /// <summary>
        /// NO_STATUS is the starting value; the poller keeps waiting only in CHECK_CONNECTION and
        /// FETCHING_DCS, and any other value ends it.
        /// </summary>
        public enum FetchStatus
        {
            NO_STATUS,
            CHECK_CONNECTION,
            FETCHING_DCS,
            SUCCESS,
            FAILURE,
            PIPE_FAILURE,
            TIMEOUT,
            INVALID_CREDENTIALS,
            CONNECTION_ERROR,
            STOPPED,
            FAILURE_CHECK_CREDENTIALS
        }
        #endregion




        public AddADsAutoModel() 
        {
            m_FetchLockObj = new object();
            // The watcher is built here but raises events only after TestCredentialsFinished
            // enables it on a successful test.
            InitFSWatcher();
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so one call can raise several
        /// validity events, e.g. for an empty domain and a bad controller address together; the
        /// result is true only if none failed.
        /// </summary>
        public bool ValidateData()
        {

            bool m_bValidData = true;
            if (string.IsNullOrEmpty(m_sDomain))
            {
                if (OnDomainValidityChange != null)
                {
                    OnDomainValidityChange(this, "Domain name can not be empty");
                }
                m_bValidData = false;
            }
            if (string.IsNullOrEmpty(m_sDCIP))
            {
                if (OnDCIPValidityChange != null)
                {
                    OnDCIPValidityChange(this, "Domain controller IP address can not be empty");
                }
                m_bValidData = false;
            }

            //check if well formed IP or Host name
            if (!SharedUtils.VerifyHostname(m_sDCIP))
            {
                if (OnDCIPValidityChange != null)
                {
                    OnDCIPValidityChange(this, "Domain controller host name or IP address is not valid");
                }
                m_bValidData = false;
            }
            if(Uri.CheckHostName(m_sDCIP) == UriHostNameType.IPv4 && m_bUPNCredentials)
            {
                if (OnDCIPValidityChange != null)
                {
                    OnDCIPValidityChange(this, "When using User Principal Name (UPN) domain credentials, the host name must be configured");
                }
                m_bValidData = false;
            }

            return m_bValidData;
        }

        /// <summary>
        /// Order matters: the status must be CHECK_CONNECTION before TestCredentials is called,
        /// because its callback ignores results in any other state. It must also be set before the
        /// poller starts, because the poller exits on any status other than the two in-progress
        /// ones.
        /// </summary>
        public void FetchDCs()
        {
            DataManipulator.Instance.storeCredentials(m_sDomain, m_sDCIP, m_bLDAPoverSSL);
            m_FetchStartTime = DateTime.UtcNow;
            FetchProcessStatus = FetchStatus.CHECK_CONNECTION;

            // Passes the milliseconds left of the overall timeout; since it is measured right
            // after the start time is set, a 30 s period gives just under 30000.
            DomainsManager.Instance.TestCredentials((uint)(m_uiFetchTimeoutPeriod * 1000 - DateTime.UtcNow.Subtract(m_FetchStartTime).TotalMilliseconds), TestCredentialsFinished);

            ThreadPool.QueueUserWorkItem(x => FetchingHandler());

        }
        /// <summary>
        /// Marking STOPPED makes the poller exit on its next 200 ms tick and makes
        /// TestCredentialsFinished drop any later result; nothing is sent to the service here.
        /// </summary>
        internal void StopIfFetching()
        {
            lock (m_FetchLockObj) {
                FetchProcessStatus = FetchStatus.STOPPED;
                Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Credentials test for domain {0} stopped", m_sDomain));
            }
        }

        /// <summary>
        /// Sends the cancel message for the credentials wizard; HandlePipeResult reports only a
        /// pipe failure, by raising OnPipeError.
        /// </summary>
        internal void DeleteTestADs()
        {
            // this will clear the service data from stale servers which are added by mistake
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", IDC_MSG.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandlePipeResult));
        }

        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                if (OnPipeError != null)
                {
                    OnPipeError("Failed deleting test Active Directory server due to pipe error");
                }
            }
        }

        /// <summary>
        /// Polls every 200 ms under the lock. While the status is CHECK_CONNECTION or FETCHING_DCS
        /// it runs the watchdog and keeps looping; on SUCCESS it publishes the domain's identity
        /// sources and stops; any other status ends the loop. Either way the watcher is then
        /// disarmed, so a later file deletion raises nothing.
        /// </summary>
        private void FetchingHandler()
        {
            bool b_Finished = false;
            while (!b_Finished)
            {
                Thread.Sleep(200);

                lock (m_FetchLockObj)
                {
                    b_Finished = true;
                    // Fetch started, handle result according to data
                    // ----------------------------------------------
                    switch (FetchProcessStatus)
                    {
                        case FetchStatus.CHECK_CONNECTION:
                        case FetchStatus.FETCHING_DCS:
                            CheckTimeout();
                            // After CheckTimeout sets TIMEOUT the loop still runs one more tick,
                            // which then sees TIMEOUT and exits.
                            b_Finished = false;
                            break;
                        case FetchStatus.SUCCESS:
                            // Enabled is set on each returned source before the list is assigned,
                            // so OnFetchedDCsUpdate listeners see them all enabled.
                            FetchedDCs = DataManipulator.Instance.getIdentitySourcesByDomain(m_sDomain, true).Select(x => { x.Enabled = true;
                                return x;
                            }).ToList();
                            Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Credentials validated for domain {0}", m_sDomain));
                            break;

                        case FetchStatus.STOPPED:
                            b_Finished = true;
                            break;
                    }
                }
            }
            m_FileSystemWatcher.EnableRaisingEvents = false;
        }

        /// <summary>
        /// Drops the result unless the status is still CHECK_CONNECTION. On success it arms the
        /// watcher before sending the fetch request, so the ready file being deleted right after
        /// the request still raises an event; handleFetchPipeResult then moves the status on.
        /// </summary>
        private void TestCredentialsFinished(bool bSuccess, string sDescription)
        {
            lock (m_FetchLockObj)
            {
                // A result that arrives after the wizard was stopped or timed out is ignored.
                if (FetchProcessStatus != FetchStatus.CHECK_CONNECTION)
                {
                    return;
                }
                if (bSuccess) 
                {

                    m_FileSystemWatcher.EnableRaisingEvents = true;
                    DataManipulator.Instance.storeCredentials(m_sDomain, m_sDCIP, m_bLDAPoverSSL);
                    IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", IDC_MSG.IDC_MSG_FETCH_DOMAIN_CONTROLLERS, handleFetchPipeResult));
                }
                else 
                {
                    // Failure text is sorted by case-sensitive prefix: "Unable..." gives
                    // CONNECTION_ERROR, "Service..." gives PIPE_FAILURE, and anything else, an
                    // empty string included, gives INVALID_CREDENTIALS.
                    if (sDescription.StartsWith("Unable"))
                    {
                        FetchProcessStatus = FetchStatus.CONNECTION_ERROR;
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, string.Format("Credentials test for domain {0} failed for connection error", m_sDomain));
                    }
                    else if (sDescription.StartsWith("Service"))
                    {
                        FetchProcessStatus = FetchStatus.PIPE_FAILURE;
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, string.Format("Credentials test for domain {0} failed for pipe failure", m_sDomain));
                    }
                    else
                    {
                        FetchProcessStatus = FetchStatus.INVALID_CREDENTIALS;
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Credentials for domain {0} have been found invalid", m_sDomain));
                    }

                }
            }
        }

        /// <summary>
        /// Called by the poller with the lock held. With a 30 s period, a check at 30.2 s elapsed
        /// sets TIMEOUT, but one at exactly 30.0 s does not, because the comparison is strict.
        /// </summary>
        private void CheckTimeout()
        {
            // Fetch is already timed on service side. Here it's only a watchdog
            if(DateTime.UtcNow.Subtract(m_FetchStartTime).TotalSeconds > m_uiFetchTimeoutPeriod)
            {
                FetchProcessStatus = FetchStatus.TIMEOUT;
                Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Fetching domain controllers for domain {0} timed out", m_sDomain));
            }
        }

        private void InitFSWatcher()
        {
            // Watches the file's directory with the file name as filter, so only that one file
            // raises events; the FileSystemWatcher constructor throws if the directory does not
            // exist.
            m_FileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(m_sFetchFileName), Path.GetFileName(m_sFetchFileName));
            m_FileSystemWatcher.Deleted += m_FileSystemWatcher_Deleted;
        }

        /// <summary>
        /// Pipe callback for a user-name request; its message is a PipeMsgWithParam&lt;string&gt;
        /// carrying the domain. A reply for a domain other than m_sDomain is logged and dropped, so
        /// it cannot set the UPN flag for the current domain, and an empty name leaves the flag
        /// unchanged.
        /// </summary>
        internal void retrieveUserPipeHandler(PipeMsg msg, bool res, string returnVal)
        {
            if (res) 
            {
                if(string.IsNullOrEmpty(returnVal))
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Failed retrieving user name for domain {0}", (msg as PipeMsgWithParam<string>).Param));
                    return;
                }

                if ((msg as PipeMsgWithParam<string>).Param == m_sDomain)
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Retrieved username: " + returnVal + "for domain: "+ m_sDomain);
                    m_bUPNCredentials = returnVal.Contains('@');
                }
                else
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Retrieved user name for domain {0}. Current domain is {1} - discard message", (msg as PipeMsgWithParam<string>).Param, m_sDomain));
                }
            }
            else 
            {
                string sMessage = (string.Format("Failed retrieving username for domain {0}", (msg as PipeMsgWithParam<string>).Param));
                if (OnPipeError != null)
                {
                    OnPipeError(sMessage);
                }
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sMessage);
            }
        }



        /// <summary>
        /// Runs on the watcher's thread when the ready file is deleted. The results text ends in a
        /// one-character flag: "done1" gives success with details "done", and "x0" gives failure
        /// with details "x". Empty text is logged and treated as failure, and the status is set
        /// whatever its current value.
        /// </summary>
        void m_FileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            m_sFetchDetails = NAC.MANAGEDWRAPPER.ResCFGWrapper.getFetchDCsResults(false);
            m_bFetchResults = false;
            if (m_sFetchDetails.Length > 0)
            {
                m_bFetchResults = m_sFetchDetails.EndsWith("1");
                m_sFetchDetails = m_sFetchDetails.Remove(m_sFetchDetails.Length - 1);
            }
            else
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, string.Format("Missing fetch process details for domain {0}", m_sDomain));
            }

            lock (m_FetchLockObj)
            {
                if (m_bFetchResults)
                {
                    FetchProcessStatus = FetchStatus.SUCCESS;
                    // consumer should check if identity sources exist now
                }
                else
                {
                    // A failed fetch without UPN credentials is reported as
                    // FAILURE_CHECK_CREDENTIALS, and with UPN credentials as plain FAILURE.
                    if (!m_bUPNCredentials)
                    {
                        FetchProcessStatus = FetchStatus.FAILURE_CHECK_CREDENTIALS;
                    }
                    else
                    {
                        FetchProcessStatus = FetchStatus.FAILURE;
                    }
                }
            }
        }

        /// <summary>
        /// Reply to the fetch request: if it was delivered, the status becomes FETCHING_DCS and the
        /// poller keeps waiting for the ready file or the watchdog; a pipe failure sets
        /// PIPE_FAILURE, which ends the poller.
        /// </summary>
        private void handleFetchPipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (res)
            {
                FetchProcessStatus = FetchStatus.FETCHING_DCS;
            }
            else
            {
                FetchProcessStatus = FetchStatus.PIPE_FAILURE;
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, string.Format("Fetching domain controllers for domain {0}", m_sDomain));
            }
        }
    }
}
