/*
 * Backs an add/edit dialog for a syslog parser and its ordered list of sub-parsers. ValidateInput
 * checks the name and each sub-parser locally and, if all pass, asks SyslogParsersManager to
 * validate the parser; the outcome is reported through OnValidationResult. A sub-parser's
 * verification request runs the same manager validation and blocks up to one second on a
 * ManualResetEvent that Instance_OnValidationResult sets. Only then is the parser stored and the
 * sample message sent over the pipe for that sub-parser.
 */
using System;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    class AddEditSyslogParserModel
    {
        #region Members
        SyslogParserModel m_Parser;
        public event Action<string> OnNameValidityUpdate;
        public event Action<string> OnInvalidSubParsersUpdate;
        public event Action<bool> OnValidationResult;

        /// <summary>
        /// Starts non-signaled and is set when a manager validation result arrives;
        /// subParser_OnVerificationRequest resets it before each request and waits on it.
        /// </summary>
        System.Threading.ManualResetEvent m_ValidationFinished;

        bool m_bIsNew;
        #endregion

        #region Properties

        internal SyslogParserModel Parser
        {
            get { return m_Parser; }
        }

        public bool IsNew
        {
            get { return m_bIsNew; }
        }
        #endregion
        /// <summary>
        /// creates a model for a new syslog parsser
        /// </summary>
        public AddEditSyslogParserModel()
        {
            m_Parser = new SyslogParserModel();

            // A new parser starts with one empty sub-parser, added through AddSubParser so its
            // verification requests are hooked up.
            AddSubParser(new SyslogSubParserModel());

            m_bIsNew = true;

            m_ValidationFinished = new System.Threading.ManualResetEvent(false);
        }

        public AddEditSyslogParserModel(SyslogParserModel a_Parser)
        {
            m_Parser = a_Parser;
            m_bIsNew = false;

            foreach (var subParser in a_Parser.SubParsers)
            {
                subParser.OnVerificationRequest += new Action<SyslogSubParserModel, string>(subParser_OnVerificationRequest);
            }

            m_ValidationFinished = new System.Threading.ManualResetEvent(false);
        }

        /// <summary>
        /// Initiate the special cases validation - check name and regex validity
        /// the results are send back via OnNameValidityUpdate, OnInvalidSubParsersUpdate and OnValidationResult
        /// </summary>
        internal void ValidateInput()
        {
            bool bValid = true;

            if (string.IsNullOrEmpty(m_Parser.Name))
            {
                //notify name empty
                if (OnNameValidityUpdate != null)
                {
                    OnNameValidityUpdate("Name can not be empty");
                }
                bValid = false;
            }

            // Duplicate names are checked only for a new parser, so an edited parser keeps its
            // existing name.
            if (m_bIsNew && SyslogParsersManager.Instance.ParserNameExists(m_Parser.Name))
            {
                //notify name exists
                if (OnNameValidityUpdate != null)
                {
                    OnNameValidityUpdate("Name already exists");
                }
                bValid = false;
            }

            string strSubParserIndexArr = string.Empty;
            // Indices are 1-based for the user: if the first and third sub-parsers fail, the list
            // builds as "1, 3, " and is trimmed to "1, 3".
            for(int i = 1; i <= m_Parser.SubParsers.Count; ++i)
            {
                if (!m_Parser.SubParsers[i - 1].Validate())
                {
                    bValid = false;
                    strSubParserIndexArr+= string.Format("{0}, ", i);
                }

            }

            if(!bValid)
            {
                strSubParserIndexArr = strSubParserIndexArr.TrimEnd(' ', ',');
                if(OnInvalidSubParsersUpdate != null)
                {
                    OnInvalidSubParsersUpdate("Input errors in messages: " + strSubParserIndexArr);
                }
            }

            // The manager check runs only after every local check passes. Its outcome arrives
            // later in Instance_OnValidationResult, which removes this subscription.
            if(bValid)
            {
                //validate regex pipe
                SyslogParsersManager.Instance.OnValidationResult += new Action<bool, string>(Instance_OnValidationResult);
                SyslogParsersManager.Instance.ValidateParser(Parser);
            } else
            {
                if(OnValidationResult != null)
                {
                    OnValidationResult(false);
                }
            }
        }

        internal void AddSubParser(SyslogSubParserModel subParser)
        {
            Parser.SubParsers.Add(subParser);
            subParser.OnVerificationRequest += new Action<SyslogSubParserModel, string>(subParser_OnVerificationRequest);
        }

        void subParser_OnVerificationRequest(SyslogSubParserModel subParser, string verifyingMessage)
        {
            SyslogParsersManager.Instance.OnValidationResult += new Action<bool, string>(Instance_OnValidationResult);
            // The event is reset before the request so that a signal left over from an earlier
            // validation cannot satisfy this wait.
            m_ValidationFinished.Reset();
            SyslogParsersManager.Instance.ValidateParser(Parser);

            // WaitOne blocks the calling thread for at most 1000 ms, and on timeout nothing is
            // stored or sent. The signal only shows that a result arrived, whatever its value.
            if (m_ValidationFinished.WaitOne(1000))
            {
                // Reseting the manual event flag that we get only once - so we wont compare the verification of other parser
                m_ValidationFinished.Reset();

                DataManipulator.Instance.StoreSyslogParser(Parser);
                // The zero-based position of the sub-parser is sent ahead of the message as
                // "index,message"; the second sub-parser, for example, sends "1," followed by the
                // message.
                int subParserIndex = Parser.SubParsers.IndexOf(subParser);

                IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<string>("SYSLOG",
                        pipeData.pipeSignalMessageIDs.IDC_MSG_VERIFY_PARSER,
                        string.Format("{0},{1}", subParserIndex, DataManipulator.SyslogQuouteReplace(verifyingMessage)),
                        subParser.HandleVerifyResult));
            }
        }

        void Instance_OnValidationResult(bool res, string responseError)
        {
            // Answers only the validation this model asked for, so a closed dialog's model never
            // takes another parser's result.
            SyslogParsersManager.Instance.OnValidationResult -= new Action<bool, string>(Instance_OnValidationResult);
            bool bRes = true;
            // A false res, or a true res with a non-empty error string, counts as failure; only
            // true with an empty string passes.
            if (res)
            {
                if (!string.IsNullOrEmpty(responseError))
                {
                    // Invalid regex - or other failure

                    string[] regexResults = responseError.Split(';');

                    string strSubParserIndexArr = string.Empty;
                    for (int i = 0; i < regexResults.Length && i < Parser.SubParsers.Count; ++i)
                    {
                        // The error string is split on ';' with one entry per sub-parser in list
                        // order; an empty entry means that sub-parser is fine. Entries beyond the
                        // sub-parsers are ignored.
                        Parser.SubParsers[i].NotifyInvalidRegex(regexResults[i]);

                        // For example, "x;;y" with three sub-parsers flags entries 1 and 3, giving
                        // "1, 3" after trimming.
                        if (!string.IsNullOrEmpty(regexResults[i]))
                        {
                            strSubParserIndexArr += string.Format("{0}, ", i + 1);
                        }
                    }
                    strSubParserIndexArr = strSubParserIndexArr.TrimEnd(' ', ',');

                    if (OnInvalidSubParsersUpdate != null)
                    {
                        OnInvalidSubParsersUpdate("Input errors in messages: " + strSubParserIndexArr);
                    }

                    bRes = false;
                }
            }
            else
            {
                bRes = false;
            }

            m_bLastValidationResult = bRes;
            // Set happens before OnValidationResult is raised, releasing any verification request
            // that is waiting.
            m_ValidationFinished.Set();

            if (OnValidationResult != null)
            {
                OnValidationResult(bRes);
            }
        }

        /// <summary>
        /// Holds the outcome of the latest result handled by Instance_OnValidationResult.
        /// </summary>
        bool m_bLastValidationResult = false;
    }
}
