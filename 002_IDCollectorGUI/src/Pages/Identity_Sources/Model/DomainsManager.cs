/*
 * Coordinates domain configuration between the GUI and the service over the pipe, with
 * DataManipulator as the local store that domain lists are read from. Adding or deleting a domain
 * sends a pipe message whose callback, DomainsChangePipeCB, re-reads the domain names and raises
 * change, failure or pipe-error events. Credential testing runs in two phases: the caller blocks
 * until the service acknowledges the test request, then a thread-pool worker polls the test status
 * until it succeeds, fails or times out. All access goes through the lazily created Instance.
 */
using System;
using System.Collections.Generic;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Pages.Identity_Sources.View;
using System.Threading;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class DomainsManager
    {
        #region Types
        public enum CredentialsTestResult
        {
            Valid,
            Invalid,
            Connection_Issue,
            Timeout
        }
        #endregion

        #region Data Members

        #region Events
        public event EventHandler OnDomainsChange;
        public event Action<string> OnPipeError;
        public event EventHandler OnDeleteDomainFailure;
        #endregion

        #region Properties
        public IList<string> DomainNames
        {
            get 
            {
                // Re-reads the store on every access, so the result reflects changes made
                // elsewhere without waiting for OnDomainsChange.
                m_DomainNames = DataManipulator.Instance.getDomainNames();
                return m_DomainNames;
            }
            private set
            {
                m_DomainNames = value;
                // Fired with null sender and arguments; subscribers must not rely on either.
                if (OnDomainsChange != null)
                {
                    OnDomainsChange(null, null);
                }
            }
        }

        public IList<DomainModel> Domains
        {
            get 
            { 
                return DataManipulator.Instance.getDomains(); 
            }
        }

        public static DomainsManager Instance
        {
            get
            {
                // Created on first access of Instance; the private constructor leaves this as the
                // only way to get a DomainsManager.
                if (null == m_Instance)
                {
                    m_Instance = new DomainsManager();
                }

                return m_Instance;
            }
        }
        #endregion

        private IList<string> m_DomainNames;
        private static DomainsManager m_Instance;

        /// <summary>
        /// Released by TestCredsPipeCB so that TestCredentials can read m_bTestCredentialMsgArrived
        /// after the service has replied.
        /// </summary>
        private ManualResetEvent m_CredentialsTestMsgEvent;
        private bool m_bTestCredentialMsgArrived;

        #endregion

        #region Ctors
        private DomainsManager()
        {
            m_CredentialsTestMsgEvent = new ManualResetEvent(false);
        }
        #endregion

        #region Methods
        
        #region Public
        // adds a domain with its details
        public void AddDomain(DomainModel a_Domain, bool a_bCredentialChange)
        {
            // With a credential change, the username and password are stored along with the name
            // and comment; otherwise only the name and comment are written.
            if (a_bCredentialChange)
            {
                DataManipulator.Instance.storeCredentials(a_Domain.Name, a_Domain.Username, a_Domain.Password, a_Domain.Comment, 1,
                    2);
            }
            else
            {
                DataManipulator.Instance.storeCredentials(a_Domain.Name, a_Domain.Comment, 1);
            }

            // The store is written before the message is sent, so by the time DomainsChangePipeCB
            // re-reads the domain names they include this domain.
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_NEW_DOMAIN, DomainsChangePipeCB));
        }

        // tests the credentials in MS side
        // asynchronous @ GUI, synchronous @ MS
        public void TestCredentials(uint a_uiTimeout, Action<bool, string> a_Callback)
        {
            // Without this Reset, a Set left over from an earlier test would let WaitOne return at
            // once with the earlier result.
            m_CredentialsTestMsgEvent.Reset();

            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_TEST_CREDENTIALS, TestCredsPipeCB));

            // Blocks the calling thread until the pipe callback arrives; only the polling after it
            // runs asynchronously.
            m_CredentialsTestMsgEvent.WaitOne();

            if (m_bTestCredentialMsgArrived)
            {
                ThreadPool.QueueUserWorkItem(x => CredentialsTester(a_uiTimeout, a_Callback));
            }
            else
            {
                a_Callback(false, "Service Communication Failure");
            }
        }
        #endregion

        #region Private
        // populates the list of domains from the DB
        private void PopulateDomains()
        {
            DomainNames = DataManipulator.Instance.getDomainNames();
        }

        private void CredentialsTester(uint a_uiTimeoutPeriod, Action<bool, string> a_Callback)
        {
            bool bIsValid = false;
            string sResult = string.Empty;
            DateTime start = DateTime.UtcNow;
            // The first status query is made only after this one-second wait. With a timeout of
            // 500, the loop never runs and the timeout callback fires without any query.
            Thread.Sleep(1000);
            DateTime end = DateTime.UtcNow;
            // Elapsed time is measured in milliseconds, so a_uiTimeoutPeriod is treated as
            // milliseconds.
            double timePassed = end.Subtract(start).TotalMilliseconds;
            // The loop continues only while no verdict exists: no success, and a status that is
            // empty or still "Connecting". With a timeout of 5000, polling starts after about 1000
            // ms and repeats every 200 ms, giving roughly 20 queries.
            while (timePassed < a_uiTimeoutPeriod &&
                    false == bIsValid &&
                    (sResult.Equals(string.Empty) || sResult.Equals("Connecting")))
            {
                DataManipulator.Instance.getTestEventQueryStatus(out bIsValid, out sResult);

                if (bIsValid)
                {
                    a_Callback(bIsValid, "Credentials validated successfully");
                }
                else if (sResult.Length > 0 && false == sResult.Equals("Connecting"))
                {
                    a_Callback(bIsValid, sResult);
                }
                else
                {
                    Thread.Sleep(200);
                    end = DateTime.UtcNow;
                    timePassed = end.Subtract(start).TotalMilliseconds;
                }
            }

            // timeout
            if (timePassed > a_uiTimeoutPeriod)
            {
                a_Callback(false, "Timeout has exceeded");
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Cerdential test timed out", ELoggingMethod.This);
            }
        }

        private void TestCredsPipeCB(PipeMsg msg, bool res, bool returnVal)
        {
            // The test counts as acknowledged only when the pipe call succeeded and the service
            // also returned true.
            m_bTestCredentialMsgArrived = (res) ? (returnVal) : (false);
            // The flag is written before Set so that the thread waiting in TestCredentials reads
            // the new value.
            m_CredentialsTestMsgEvent.Set();

            if (false == m_bTestCredentialMsgArrived)
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Failed testing domain credentials", ELoggingMethod.This);
            }
        }

        // handles domain changes (delete, add)
        private void DomainsChangePipeCB(PipeMsg msg, bool res, bool returnVal)
        {
            // res reports pipe success; returnVal is the service's own result for the operation.
            if (res)
            {
                PopulateDomains();

                // A delete the service rejects is reported through OnDeleteDomainFailure, after
                // the domain list has been refreshed.
                if (!returnVal && msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DOMAIN &&
                    null != OnDeleteDomainFailure)
                {
                    OnDeleteDomainFailure(this, null);
                }
            }
            else
            {
                string sCauseOfFailure = string.Empty;
                string sFailedOperation = string.Empty;

                if (msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DOMAIN)
                {
                    // The cast holds because DeleteDomain is the only sender of this message ID
                    // shown here, and it sends a PipeMsgWithParam carrying the domain name.
                    sCauseOfFailure = string.Format("deleting domain {0}", (msg as PipeMsgWithParam<bool>).Param);
                }
                else if (msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_NEW_DOMAIN)
                {
                    sCauseOfFailure = "adding domain";
                }
                else
                {
                    sCauseOfFailure = "unexpectedly";
                }

                sFailedOperation = string.Format("Failed {0}", sCauseOfFailure);

                if (null != OnPipeError)
                {
                    OnPipeError(sFailedOperation);
                }
            }
        }

        private void HandleDeleteADPipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            // Only pipe failures are reported; the service's return value is ignored.
            if (!res && null != OnPipeError)
            {
                OnPipeError("Failed deleting test Active Directory server due to pipe error");
            }
        }
        #endregion

        // deletes a domain 
        public void DeleteDomain(string a_sName)
        {
            // The domain name travels as the message parameter, and DomainsChangePipeCB reads it
            // back to word the failure message.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_DOMAIN, a_sName, DomainsChangePipeCB));
        }

        internal void DeleteTestADs()
        {
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_CANCEL_CREDENTIALS_WIZARD, HandleDeleteADPipeResult));
        }

        #endregion



    }
}
