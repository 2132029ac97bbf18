/*
 * Backs an add/edit domain dialog: it holds the DomainModel being edited, checks its fields and
 * runs a credentials test. For an existing domain, the constructor loads the domain from config
 * and asks the service over the pipe for its username. The reply arrives in
 * retrieveUserPipeHandler, which fills Username and then raises OnUserRetrieve or OnPipeError.
 * ValidateData reports each bad field through that field's validity event. TestCredentials stores
 * the credentials through DataManipulator and hands the test to DomainsManager, whose outcome
 * comes back through OnTestCredentialsFinish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public class AddDomainModel
    {
        #region Members
        string m_sTestDCIP = string.Empty;
        DomainModel m_Domain;
        /// <summary>
        /// Stays true unless an existing domain is found in config; it decides whether duplicate
        /// names are checked and whether full credentials are stored before a test.
        /// </summary>
        bool m_bIsNewDomain = true;
        #endregion
        #region Properties
        public DomainModel Domain
        {
            get { return m_Domain; }
        }
        public string TestDCIP
        {
            get { return m_sTestDCIP; }
            set { m_sTestDCIP = value; }
        }

        

        #endregion
        #region Events

        public event Action<object, string> OnNameValidityChange;
        public event Action<object, string> OnUsernameValidityChange;
        public event Action<object, string> OnPasswordValidityChange;
        public event Action<bool, string> OnTestCredentialsFinish;
        public event Action<object, string> OnDCIPValidityChange;

        public event Action<string> OnPipeError;
        public event EventHandler OnUserRetrieve;

        /// <summary>
        /// Counts shouldRetry calls since the last username reply that reached an OnUserRetrieve
        /// subscriber.
        /// </summary>
        int m_iOnUserRetrieveTries = 0;
        #endregion

        /// <summary>
        /// creates a model for a new domain
        /// </summary>
        public AddDomainModel()
        {
            m_Domain = new DomainModel();
        }

        /// <summary>
        /// creates a model for an existing domain
        /// handles pipe communication and sets events
        /// </summary>
        /// <param name="a_sDomainName">the domain name to retrieve information about</param>
        public AddDomainModel(string a_sDomainName)
        {
            //get credentials from config
            m_Domain = DataManipulator.Instance.getDomainByName(a_sDomainName);

            // A name missing from config is logged and replaced by an empty DomainModel;
            // m_bIsNewDomain stays true, so the model then behaves as if a new domain were being
            // added.
            if (m_Domain == null)
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Couldn't retrieve domain: " + a_sDomainName + " from config files", ELoggingMethod.This);
                m_Domain = new DomainModel();
            }
            else
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domain: " + m_Domain.Name + " Retrieved from config files", ELoggingMethod.This);
                m_bIsNewDomain = false;
            }
            //send pipe message to service and retrieve username
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Sending user retrival pipe for domain: " + a_sDomainName, ELoggingMethod.This);
            // The request is sent even when the domain was not found. Its reply is handled
            // asynchronously by retrieveUserPipeHandler, and the domain name travels as the
            // message parameter.
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<string>("AD", pipeData.pipeSignalMessageIDs.IDC_MSG_GET_USERNAME_FOR_DOMAIN, a_sDomainName, retrieveUserPipeHandler));
        }

        private void retrieveUserPipeHandler(PipeMsg msg, bool res, string returnVal)
        {
            if (res)
            {
                // On a successful reply the returned value is stored as it is, so an empty
                // username overwrites the field and only a warning is logged.
                m_Domain.Username = returnVal;

                if (string.IsNullOrEmpty(m_Domain.Username))
                {
                    // The domain name is read back from the request's Param rather than from
                    // m_Domain, which may be a blank model.
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, string.Format("Failed retrieving user name for domain {0}", (msg as PipeMsgWithParam<string>).Param), ELoggingMethod.This);
                }
                else
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Retrieved username: " + m_Domain.Username + "for domain: " + m_Domain.Name, ELoggingMethod.This);
                }

                if (OnUserRetrieve != null)
                {
                    // The retry counter is cleared only when someone listens for the username, so
                    // shouldRetry counts again from zero.
                    m_iOnUserRetrieveTries = 0;
                    OnUserRetrieve(this, null);
                }
            }
            else
            {
                string res_err = string.Format("Failed retrieving username for domain {0}", (msg as PipeMsgWithParam<string>).Param);
                if (OnPipeError != null)
                {
                    OnPipeError(res_err);
                }

                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, res_err, ELoggingMethod.This);
            }
        }

        /// <summary>
        /// Increments first and then compares, so the first five calls return true and the sixth
        /// and later return false until the counter is reset.
        /// </summary>
        public bool shouldRetry()
        {
            ++m_iOnUserRetrieveTries;
            
            return m_iOnUserRetrieveTries < 6;
        }
        

        /// <summary>
        /// tests user credentials
        /// </summary>
        internal void TestCredentials(bool a_bCredentialsChanged)
        {
            //update the datamanipulator and test
            if (a_bCredentialsChanged || m_bIsNewDomain)
            {
                // The name, username, password and controller address are all stored only for a
                // new domain or changed credentials; otherwise the other overload stores only the
                // name and controller address.
                DataManipulator.Instance.storeCredentials(Domain.Name, Domain.Username, Domain.Password, TestDCIP);
            }
            else
            {
                DataManipulator.Instance.storeCredentials(Domain.Name, TestDCIP, false);
            }
            // DomainsManager tests the values just stored. The 30 * 1000 argument is passed with
            // TestCredentialsFinished, which relays the outcome to OnTestCredentialsFinish.
            DomainsManager.Instance.TestCredentials(30 * 1000, TestCredentialsFinished);
        }
        /// <summary>
        /// event handler for test credentials request
        /// </summary>
        /// <param name="bSuccess">true if connection test succeeded, false otherwise</param>
        /// <param name="sDescription">details describing the succesful/failure</param>
        private void TestCredentialsFinished(bool bSuccess, string sDescription)
        {
            if (OnTestCredentialsFinish != null)
                OnTestCredentialsFinish(bSuccess, sDescription);
        }

        /// <summary>
        /// Check the data and sends invalidation data to user
        /// </summary>
        /// <param name="a_bValidateForTest">a_bValidateForTest</param>
        /// <returns>true if all fine false otherwise</returns>
        internal bool ValidateData(bool a_bValidateForTest)
        {
            // Starts true and any failed check sets it false, so the method returns true only when
            // every check passes. Checks keep running after a failure, so each field's handler
            // still gets its message.
            bool bInvalidData = true;

            if (string.IsNullOrEmpty(Domain.Name))
            {
                if (null != OnNameValidityChange)
                    OnNameValidityChange(this, "Domain name can not be empty");
                bInvalidData = false;
            }

            // Duplicate names are rejected only for a new domain, so an existing domain can be
            // saved under its own name.
            if (!string.IsNullOrEmpty(Domain.Name) && m_bIsNewDomain && DomainExists(Domain.Name))
            {
                if (null != OnNameValidityChange)
                    OnNameValidityChange(this, "Domain name already exists");
                bInvalidData = false;
            }

            if (string.IsNullOrEmpty(Domain.Username))
            {
                if (null != OnUsernameValidityChange)
                    OnUsernameValidityChange(this, "Username can not be empty");

                bInvalidData = false;
            }

            if (string.IsNullOrEmpty(Domain.Password))
            {
                if (null != OnPasswordValidityChange)
                    OnPasswordValidityChange(this, "Password can not be empty");

                bInvalidData = false;
            }

            // Controller address checks run only when validating for a credentials test.
            if (a_bValidateForTest)
            {
                if (TestDCIP.Equals(string.Empty))
                {
                    if (null != OnDCIPValidityChange)
                        OnDCIPValidityChange(this, "Domain controller IP address can not be empty");

                    bInvalidData = false;
                }
                if (!SharedUtils.VerifyHostname(TestDCIP))
                {
                    if (null != OnDCIPValidityChange)
                        OnDCIPValidityChange(this, "Domain controller host name or IP is not a valid");

                    bInvalidData = false;
                }

                //if IP given but domain credentails are given in UPN (?)
                if (System.Uri.CheckHostName(TestDCIP) == UriHostNameType.IPv4 && Domain.Username.Contains('@'))
                {
                    // Reached when the address parses as IPv4 and the username contains '@'; host
                    // names and other address kinds pass this check.
                    if (null != OnDCIPValidityChange)
                        OnDCIPValidityChange(this, "When using User Principal Name (UPN) domain credentials, the host name must be configured");

                    bInvalidData = false;
                }
            }

            return bInvalidData;
        }

        /// <summary>
        /// finds if a domain name exists in the config files
        /// </summary>
        /// <param name="a_sName">the name to search for</param>
        /// <returns>true if exists, false otherwise</returns>
        private bool DomainExists(string a_sName)
        {
            // First throws when no name matches, and the catch turns that into false; any
            // exception from getDomainNames also yields false.
            try
            {
                IList<string> l = DataManipulator.Instance.getDomainNames();
                // string.Equals here is an ordinal, case-sensitive match, so names that differ
                // only in case count as different domains.
                l.First(x => x.Equals(a_sName));
                return true;
            }
            catch
            {
                return false;
            }
        }
        
    }
}
