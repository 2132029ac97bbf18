/*
 * Backs an add or edit eDirectory identity source form: it checks name, domain, host and
 * certificate trust, raising a string message per field, and fetches the server's certificate.
 * FetchCertificate validates the input, stores the source through DataManipulator and sends a
 * fetch request over the pipe. It then blocks on m_CertFetcherEvent until HandleFetchCertResult
 * records whether the request was accepted. If it was, a pool worker polls for the fetched
 * certificate for up to 8 seconds and reports through OnCertificateUpdate. TrustCertificate and
 * DumpCertificate change only the model's trust fields, which the certificate check in
 * ValidateServerDetails reads.
 */
using System.Linq;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Data;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Security.Principal;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class AddEditeDirectoryModel
    {
        #region Fields
        private eDirectoryServerModel m_eDirectoryServer;
        private bool m_bIsNewServer;
        private IDCLibApi m_ServiceApi;
        /// <summary>
        /// A manual-reset event that starts unsignaled; FetchCertificate resets it before each
        /// request and waits on it, and HandleFetchCertResult sets it on both of its paths.
        /// </summary>
        private ManualResetEvent m_CertFetcherEvent;
        private string m_sOldName = string.Empty;
        private string m_sOldIP = string.Empty;
        /// <summary>
        /// Written by HandleFetchCertResult before the event is set, and read by FetchCertificate
        /// after the wait returns.
        /// </summary>
        private bool m_bFetchCertificateMsgArrived = false;
        #endregion

        #region Properties
        public eDirectoryServerModel eDirectoryServer
        {
            get
            {
                return m_eDirectoryServer;
            }
            set
            {
                m_eDirectoryServer = value;
            }
        }

        public bool IsNewServer
        {
            get
            {
                return m_bIsNewServer;
            }
            set
            {
                m_bIsNewServer = value;
            }
        }

        public string OldName
        {
            get
            {
                return m_sOldName;
            }
        }

        public bool NameChanged
        {
            get
            {
                return !(m_sOldName.Equals(eDirectoryServer.Name));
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
                return !(m_sOldIP.Equals(eDirectoryServer.Host));
            }
        }
        #endregion

        #region Events

        public event Action<string> OnServerNameValidityUpdate;
        public event Action<string> OnServerIPValidityUpdate;
        public event Action<string> OnServerUsernameValidityUpdate;
        public event Action<string> OnServerPasswordValidityUpdate;
        public event Action<string> OnServerDomainValidityUpdate;

        public event EventHandler CertificateNotTrusted;

        public event Action<string> OnPipeError;

        public event Action<bool, string> OnCertificateUpdate;
        #endregion

        /// <summary>
        /// Passing null starts a new server with an empty old name and IP; otherwise the passed
        /// instance is edited in place.
        /// </summary>
        public AddEditeDirectoryModel(eDirectoryServerModel a_Server)
        {
            m_ServiceApi = IDCLibApi.Instance;
            m_CertFetcherEvent = new ManualResetEvent(false);
            m_bIsNewServer = a_Server == null;
            if (IsNewServer)
            {
                m_eDirectoryServer = new eDirectoryServerModel();
            }
            else
            {
                m_eDirectoryServer = a_Server;
                m_sOldName = a_Server.Name;
                m_sOldIP = a_Server.Host;
            }
        }

        /// <summary>
        /// First throws when nothing matches, and the catch turns that, or any other exception,
        /// into false. Only eDirectory-type sources are searched, and names must match exactly,
        /// including case.
        /// </summary>
        internal bool checkNameExist(string name)
        {
            try
            {
                IList<IdentitySourceModel> eDirectoryServers = DataManipulator.Instance.getIdentitySourcesByType(IdentitySourceType.eDirectory);
                IdentitySourceModel existingServer = eDirectoryServers.First(x => x.Name.Equals(name));
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Searches the list returned by getIdentitySources(false) without filtering by type here,
        /// so a host used by any source in that list counts as taken.
        /// </summary>
        public bool checkIpExists(string ip)
        {
            try
            {
                IList<IdentitySourceModel> edirServers = DataManipulator.Instance.getIdentitySources(false);
                IdentitySourceModel existingServer = edirServers.First(x => x.Host.Equals(ip));
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// All checks run and each raises its own message; the method returns true only if none of
        /// them cleared the result.
        /// </summary>
        public bool ValidateServerDetails()
        {
            bool bValidServerProperties = true;

            if (String.IsNullOrEmpty(eDirectoryServer.Name))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate("Name can not be empty");
                }
                bValidServerProperties = false;
            }

            // The name duplicate check runs when the name differs from the original (empty for a
            // new server); renaming a server to its own name passes.
            if (NameChanged && checkNameExist(eDirectoryServer.Name))
            {
                if (OnServerNameValidityUpdate != null)
                {
                    OnServerNameValidityUpdate("Host name already exists");
                }
                bValidServerProperties = false;
            }

            if (String.IsNullOrEmpty(eDirectoryServer.Domain))
            {
                if (OnServerDomainValidityUpdate != null)
                {
                    OnServerDomainValidityUpdate("Domain name can not be empty");
                }
                bValidServerProperties = false;
            }
            if (String.IsNullOrEmpty(eDirectoryServer.Host))
            {
                if (OnServerIPValidityUpdate != null)
                {
                    OnServerIPValidityUpdate("IP address can not be empty");
                }
            }
            if (!SharedUtils.VerifyIP(eDirectoryServer.Host))
            {
                if (OnServerIPValidityUpdate != null)
                {
                    OnServerIPValidityUpdate("Please enter a valid IP address");
                }
                bValidServerProperties = false;
            }

            // The duplicate lookup is skipped when the host equals the one loaded, so an unchanged
            // host does not match itself.
            if (!eDirectoryServer.Host.Equals(OldIP) && checkIpExists(eDirectoryServer.Host))
            {
                if (OnServerIPValidityUpdate != null)
                {
                    OnServerIPValidityUpdate("IP already exists");
                }
                bValidServerProperties = false;
            }

            // Fails only when a fingerprint is already present, so a first fetch on an SSL server
            // passes this check. After a fetch sets a fingerprint with Trusted false, validation
            // fails here until TrustCertificate or DumpCertificate is called, and that includes
            // the validation inside FetchCertificate.
            if (eDirectoryServer.OverSSL && !eDirectoryServer.Trusted && !String.IsNullOrEmpty(eDirectoryServer.CertificateFP))
            {
                if (CertificateNotTrusted != null)
                {
                    CertificateNotTrusted(this, null);
                }
                bValidServerProperties = false;
            }

            return bValidServerProperties;
        }

        /// <summary>
        /// Returns false only when validation fails. A communication failure still returns true and
        /// is reported through OnCertificateUpdate instead. The calling thread blocks until the
        /// pipe callback arrives.
        /// </summary>
        internal bool FetchCertificate()
        {
            UInt32 a_uiTimeout = 8000;
            if (ValidateServerDetails())
            {
                DataManipulator.Instance.storeIdentitySourceInfo(eDirectoryServer.Domain, 
                                                                 eDirectoryServer.Host, 
                                                                 eDirectoryServer.Port, 
                                                                 eDirectoryServer.Name,
                                                                 eDirectoryServer.Site, 
                                                                 eDirectoryServer.OverSSL, 
                                                                 eDirectoryServer.BaseDN,
                                                                 eDirectoryServer.CertificateFP,
                                                                 eDirectoryServer.CertificateName,
                                                                 false,
                                                                 sComment: eDirectoryServer.Comment);

                // The event is reset before sending, so a Set left over from an earlier fetch
                // cannot release the wait below.
                m_CertFetcherEvent.Reset();
                IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(DataManipulator.edirPrefix, pipeData.pipeSignalMessageIDs.IDC_MSG_FETCH_CERT_INFO, HandleFetchCertResult));
                // No timeout: the pipe always invokes the callback, on failure too.
                m_CertFetcherEvent.WaitOne();

                if(m_bFetchCertificateMsgArrived)
                {
                    // Polling runs on a pool thread with an 8000 ms budget, so FetchCertificate
                    // returns without waiting for the certificate itself.
                    ThreadPool.QueueUserWorkItem(x => CertificateFetcher(a_uiTimeout));
                }
                else
                {
                    if (OnCertificateUpdate != null)
                    {
                        OnCertificateUpdate(false, "Fethching failed due to communication error");
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// timeStamp is taken before the one-second sleep, so the sleep counts toward the timeout.
        /// The loop ends when a certificate is found or the time runs out. Each pass, found or not,
        /// also sends IDC_MSG_CANCEL_CREDENTIALS_WIZARD, and a delivery failure of that message
        /// surfaces through HandlePipeResult.
        /// </summary>
        private void CertificateFetcher(UInt32 a_uiTimeoutPeriod)
        {
            bool bCertificateFound = false;
            string sDisplayName = String.Empty;
            string sSHA1 = String.Empty;

            DateTime timeStamp = DateTime.UtcNow;
            
            //Let the engine have some time to actually execute.. Sometimes it doesn't
            Thread.Sleep(1000);

            double timeDiff = DateTime.UtcNow.Subtract(timeStamp).TotalMilliseconds;
            while ((timeDiff < a_uiTimeoutPeriod) && (!bCertificateFound) && (String.IsNullOrEmpty(sSHA1)))
            {
                bCertificateFound = DataManipulator.Instance.getEdrFetchedCertificate(out sDisplayName, out sSHA1);
                if (bCertificateFound)
                {
                    eDirectoryServer.CertificateFP = sSHA1;
                    eDirectoryServer.CertificateName = sDisplayName;
                    // A freshly fetched certificate starts untrusted, so ValidateServerDetails
                    // fails until TrustCertificate is called.
                    eDirectoryServer.Trusted = false;
                    
                    if (OnCertificateUpdate != null)
                    {
                        OnCertificateUpdate(true, "Fetch certificate succeeded");
                    }
                }
                else
                {
                    Thread.Sleep(200);
                    timeDiff = DateTime.UtcNow.Subtract(timeStamp).TotalMilliseconds;
                }
                IDCLibApi.Instance.SendMessage(new PipeMsg<bool>(DataManipulator.edirPrefix, pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandlePipeResult));
            }

            // timeDiff is updated only on passes where nothing was found. On success it keeps its
            // last value, which is below the limit, so no timeout is reported. For example, a find
            // on the first pass leaves about 1000 ms, which is under 8000.
            if (timeDiff > a_uiTimeoutPeriod)
            {
                if (OnCertificateUpdate != null)
                {
                    OnCertificateUpdate(false, "Fetch process timed out");
                }
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Certificate fetch for eDirectory server timed out", ELoggingMethod.This);
            }
        }

        internal void TrustCertificate()
        {
            eDirectoryServer.Trusted = true;
        }

        /// <summary>
        /// Clearing CertificateFP also stops the certificate trust check in ValidateServerDetails
        /// from failing, because that check needs a non-empty fingerprint.
        /// </summary>
        internal void DumpCertificate()
        {
            eDirectoryServer.Trusted = false;
            eDirectoryServer.CertificateFP = String.Empty;
            eDirectoryServer.CertificateName = String.Empty;
            eDirectoryServer.NewCertificateFP = String.Empty;
            eDirectoryServer.NewCertificateName = String.Empty;

        }
        /// <summary>
        /// res reports pipe delivery and returnVal the service's answer. Both branches set the
        /// event, so the wait in FetchCertificate always ends. Inside the res branch the
        /// conditional reduces to returnVal.
        /// </summary>
        private void HandleFetchCertResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (res)
            {
                m_bFetchCertificateMsgArrived = res == true ? returnVal : false;
                m_CertFetcherEvent.Set();
                if (!m_bFetchCertificateMsgArrived)
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Failed fetching certificate for eDirectory server", ELoggingMethod.This);
                }
            }
            else
            {	
                if (OnCertificateUpdate != null)
                {
                    OnCertificateUpdate(false, "Fetching failed due to service communication error");
                }
                m_bFetchCertificateMsgArrived = false;
                m_CertFetcherEvent.Set();
            }
        }

        /// <summary>
        /// Reports only delivery failures of the cancel message through OnPipeError; the service's
        /// return value is not checked here.
        /// </summary>
        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                if (OnPipeError != null)
                {
                    OnPipeError("Failed deleting fetch certificate eDirectory server");
                }
            }
        }
    }
}
