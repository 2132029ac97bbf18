using System;
using System.Collections.Generic;
using System.Linq;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    /// <summary>
    /// Singleton holding the syslog parsers that the service stores. Adding, checking and deleting a
    /// parser go to the service (topic SYSLOG); the list is reloaded after each accepted change.
    /// </summary>
    public class SyslogParsersManager
    {
        #region Singleton
        private static volatile SyslogParsersManager instance;
        private static object syncRoot = new Object();

        public static SyslogParsersManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new SyslogParsersManager();
                    }
                }
                return instance;
            }
        }

        private SyslogParsersManager()
        {
            LoadParsers();
        }
        #endregion

        #region Events
        public event EventHandler OnParsersUpdate;
        /// <summary>(pipe succeeded, ';'-separated list of each sub-parser's invalid regex fields)</summary>
        public event Action<bool, string> OnValidationResult;
        public event Action<string> OnDeleteParserFailure;
        public event Action<string> OnPipeError;
        #endregion

        #region Properties
        public IList<SyslogParserModel> Parsers { get; private set; }
        public Dictionary<uint, string> ParsersUidNameMap { get; private set; }
        #endregion

        private void LoadParsers()
        {
            Parsers = DataManipulator.Instance.GetSyslogParsers();
            ParsersUidNameMap = Parsers.ToDictionary(x => x.Uid, x => x.Name);
        }

        public uint GetParserUid(string a_sName)
        {
            SyslogParserModel parser = Parsers.FirstOrDefault(x => x.Name == a_sName);
            return parser == null ? 0 : parser.Uid;
        }

        public bool ParserNameExists(string a_sName)
        {
            return Parsers.Any(x => x.Name == a_sName);
        }

        /// <summary>
        /// Has the service check the regular expressions of every sub-parser; the answer arrives
        /// through OnValidationResult.
        /// </summary>
        public void ValidateParser(SyslogParserModel a_Parser)
        {
            DataManipulator.Instance.StoreSyslogParser(a_Parser);
            IDCLibApi.Instance.SendMessage(new PipeMsg<string>("SYSLOG", pipeData.pipeSignalMessageIDs.IDC_MSG_CHECK_PARSER,
                (msg, res, reply) => OnValidationResult?.Invoke(res, reply)));
        }

        /// <summary>
        /// Stores a new parser, or replaces the edited one under its uid.
        /// </summary>
        internal void AddParser(AddEditSyslogParserModel a_Model)
        {
            DataManipulator.Instance.StoreSyslogParser(a_Model.Parser);
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("SYSLOG", pipeData.pipeSignalMessageIDs.IDC_MSG_ADD_PARSER,
                a_Model.IsNew ? "" : a_Model.Parser.Uid.ToString(), ParsersChangePipeCB));
        }

        /// <summary>
        /// The service refuses to delete a parser that a syslog server uses.
        /// </summary>
        public void DeleteParser(SyslogParserModel a_Parser)
        {
            IDCLibApi.Instance.SendMessage(new PipeMsgWithParam<bool>("SYSLOG", pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_PARSER,
                a_Parser.Uid.ToString(), ParsersChangePipeCB));
        }

        private void ParsersChangePipeCB(PipeMsg msg, bool res, bool returnVal)
        {
            bool bDelete = msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_DELETE_PARSER;
            if (!res)
            {
                string sError = bDelete ? "Failed deleting syslog parser due to pipe error" : "Failed saving syslog parser due to pipe error";
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sError, ELoggingMethod.This);
                OnPipeError?.Invoke(sError);
                return;
            }

            if (!returnVal)
            {
                if (bDelete)
                    OnDeleteParserFailure?.Invoke("The parser is used by a syslog server");
                return;
            }

            LoadParsers();
            OnParsersUpdate?.Invoke(this, EventArgs.Empty);
        }
    }
}
