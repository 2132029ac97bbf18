/*
 * Fetches activity log lines from the service over the pipe and turns each into a record in a list
 * the UI can bind to. UpdateRecords sends a query message, and its callback PipeHandler splits the
 * reply on newlines and skips blank lines. For each remaining line it adds one ActivityLogRecord
 * on the invoker control's thread, numbered from a counter that keeps growing across calls. Pipe
 * failures are reported through OnPipeError and the logger, yet parsing still runs on whatever
 * text came back, and OnRecordsUpdate follows each reply. No code here clears the list, so
 * repeated updates append.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Data;


namespace IDCollectorGUI.Pages.Advanced.Model
{
    /// <summary>
    /// Represents single log record
    /// </summary>
    class ActivityLogRecord
    {
        #region Members

        protected string m_sTopic;
        protected string m_sDate;
        protected string m_sDescription;
        protected uint m_uiIndex;

        #endregion

        #region Properties

        public string Topic
        {
            get { return m_sTopic; }
        }

        public string Date
        {
            get { return m_sDate; }
        }

        public string Description
        {
            get { return m_sDescription; }
        }

        public uint Index
        {
            get { return m_uiIndex; }
        }

        #endregion

        #region Constructors

        public ActivityLogRecord() { }

        /// <summary>
        /// Construct an Active Log Record from log record string
        /// </summary>
        /// <param name="a_sMessage">Log record string format: "TOPIC|DATE|DESCRIPTION" </param>
        /// <param name="a_uiIndex">Record counter index</param>
        public ActivityLogRecord(string a_sMessage, uint a_uiIndex)
        {
            // Splitting "T|5|a|b" gives four parts, and the parts after the third are rejoined
            // into the description below.
            string[] split = a_sMessage.Split(new char[] { '|' });

            // The index is set even when the line has fewer than three fields, in which case
            // Topic, Date and Description stay null.
            m_uiIndex = a_uiIndex;

            // this might occur on Windows XP
            // index 2 must exist also in all cases
            if (split.Length >= 3)
            {
                m_sTopic = split[0];
                // The second field is read as unsigned 32-bit Unix seconds; Convert.ToUInt32
                // throws if it is not a non-negative number that fits.
                m_sDate = SharedUtils.UnixTimeStampToDateTime(Convert.ToUInt32(split[1])).ToString();
                m_sDescription = split[2];
                
                // there are more separators in description
                if (split.Length > 3)
                {
                    // Separators inside the description are put back, so "T|5|a|b" yields the
                    // description "a|b".
                    for (int i = 3; i < split.Length; i++) m_sDescription += ("|" + split[i]);
                }

                m_sTopic = m_sTopic.Trim();
                m_sDescription = m_sDescription.Trim();
            }
        }
        
        #endregion
    }

    /// <summary>
    /// This class handles activity log events,
    /// would retrieve the log messages from 
    /// service and store them in Records list
    /// </summary>
    public class ActivityLogModel
    {
        #region Events

        public event EventHandler OnRecordsUpdate;

        // any new log record event, don't forget to update ActivityLogPage subscriptions

        public event Action<string> OnPipeError = delegate { };

        #endregion

        #region Members

        // pipe communication
        protected IDCLibApi m_ServiceApi;

        // log records
        private IList<ActivityLogRecord> m_LogRecords;

        //Invoker
        protected Control m_Invoker;

        /// <summary>
        /// Index given to the next record; it increments once per non-blank line and is never
        /// reset, so numbering continues from one UpdateRecords call to the next.
        /// </summary>
        protected uint m_uiRecordsCounter = 0;

        #endregion

        #region Properties

        internal IList<ActivityLogRecord> LogRecords
        {
            get { return m_LogRecords; }
        }

        #endregion

        #region Constructors

        public ActivityLogModel(Control a_Invoker)
        {
            // pipe communication
            this.m_ServiceApi = IDCLibApi.Instance;

            // BindingList raises ListChanged on Add, so controls bound to LogRecords see new
            // records as they arrive.
            this.m_LogRecords = new BindingList<ActivityLogRecord>();

            m_Invoker = a_Invoker;
        }

        #endregion
        #region Public Methods

        public void UpdateRecords()
        {
            // The reply arrives through PipeHandler as a string, or as null with a false result
            // when the send fails.
            m_ServiceApi.SendMessage(new PipeMsg<string>("", pipeData.pipeSignalMessageIDs.IDC_MSG_QUERY_TRACKER_MESSAGES, PipeHandler));
        }

        #endregion

        #region Event Handlers

        private void PipeHandler(PipeMsg msg, bool res, string returnVal)
        {
            // There is no early return, so after a failure the handler still parses returnVal and
            // raises OnRecordsUpdate.
            if (res != true)
            {
                if (OnPipeError != null)
                {
                    OnPipeError("Could not retrieve activity log due to service communication error");
                }
                
                Utils.Log.Logger.Instance.EnqueueMessage(Utils.Log.ELoggerMessageType.WARNING,"Could not retrieve activity log due to service communication error", Utils.Log.ELoggingMethod.This);
            }

            if (string.IsNullOrEmpty(returnVal) == true)
            {
                Utils.Log.Logger.Instance.EnqueueMessage(Utils.Log.ELoggerMessageType.WARNING, "Could not retrieve activity log records from service", Utils.Log.ELoggingMethod.This);
            }

            // A null reply from a failed send becomes empty, which splits into one empty entry
            // that the loop skips.
            string[] messages = (returnVal ?? string.Empty).Split('\n');

            foreach (string sMessage in messages)
            {
                if (string.IsNullOrWhiteSpace(sMessage) == true)
                {
                    continue;
                }

                
                    // Invoke waits until the UI thread has added the record, so the record reads
                    // m_uiRecordsCounter before the increment below; the first line ever gets
                    // index 0.
                    m_Invoker.Invoke(new MethodInvoker(delegate()
                    {
                        m_LogRecords.Add(new ActivityLogRecord(sMessage, m_uiRecordsCounter));
                    }));

                    m_uiRecordsCounter++;
            }

            // Raised once per reply, after the last Invoke and outside it, even when nothing was
            // added.
            if (OnRecordsUpdate != null)
            {
                OnRecordsUpdate(this, null);
            }
        }

        #endregion
    }
}
