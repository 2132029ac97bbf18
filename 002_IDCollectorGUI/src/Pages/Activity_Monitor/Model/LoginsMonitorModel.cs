/*
 * Keeps the list of login association records for the activity monitor and refreshes it through a
 * two-step handshake. Refresh asks the ENGINE pipe to flush login logs, then a FileSystemWatcher
 * waits for the ready file to be deleted, and the deletion handler reloads the list from
 * DataManipulator. m_bRefreshing, guarded by m_RefreshLock, is shared by Refresh, the deletion
 * handler and the pipe failure path, so only one flush is outstanding at a time. Clear empties the
 * list only after the engine confirms, and ExportCSV writes the current list on a thread-pool
 * thread.
 */
using System;
using System.Collections.Generic;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using System.IO;
using System.ComponentModel;
using System.Threading;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Model;
using NAC.MANAGEDWRAPPER;


namespace IDCollectorGUI.Pages.Activity_Monitor.Model
{
    public class LoginsMonitorModel
    {
        /// <summary>
        /// The list is replaced as a whole through the AllEventRecords setter rather than edited in
        /// place.
        /// </summary>
        private IList<AssociationsHolderModel> m_AllEventRecords = new BindingList<AssociationsHolderModel>();
        private bool m_bRefreshing = false;
        private FileSystemWatcher m_FSWatcher;
        private object m_RefreshLock;

        public event EventHandler OnAllEventRecordsChange;
        
        public event Action<string> OnPipeError;

        public IList<AssociationsHolderModel> AllEventRecords
        {
            get { return m_AllEventRecords; }
            // Each replacement raises OnAllEventRecordsChange with null event args. The setter
            // runs on the watcher's or the pipe callback's thread, so handlers run there too.
            private set 
            { 
                m_AllEventRecords = value;
                if (OnAllEventRecordsChange != null)
                {
                    OnAllEventRecordsChange(this, null);
                }
              
            }
        }

        
        public LoginsMonitorModel()
        {
            m_FSWatcher = new FileSystemWatcher();
            // The watcher is split from one path: for a ready-file path such as
            // C:\data\ready.flag, Path becomes C:\data and Filter becomes ready.flag.
            m_FSWatcher.Path = Path.GetDirectoryName(ResCFGWrapper.getLoginEventsReadyName());
            m_FSWatcher.Filter = Path.GetFileName(ResCFGWrapper.getLoginEventsReadyName());
            m_RefreshLock = new object();
            // EnableRaisingEvents stays false until refreshHandler turns it on, so deletions
            // outside a refresh are ignored.
            m_FSWatcher.Deleted+=new FileSystemEventHandler(m_FSWatcher_Deleted);
        }

        /// <summary>
        /// Only one refresh is pending at a time. Further calls do nothing and still return true.
        /// The flag is cleared when the ready file is deleted or the flush request fails, so until
        /// then no new flush is sent.
        /// </summary>
        public bool Refresh()
        {
            lock (m_RefreshLock)
            {
                if (!m_bRefreshing)
                {
                    m_bRefreshing = true;
                    // The flush request is sent from the thread pool, so Refresh returns without
                    // waiting on the pipe.
                    ThreadPool.QueueUserWorkItem(x => refreshHandler());
                }
            }
            return true;
        }

        private void refreshHandler()
        {
            // The watcher is armed before the flush is sent, so a deletion that follows the flush
            // is not missed.
            m_FSWatcher.EnableRaisingEvents = true;
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE",
            pipeData.pipeSignalMessageIDs.IDC_MSG_LOGIN_EVENT_FLUSH_LOGS, 
            new Action<PipeMsg,bool,bool>(HandlePipeResult)));
        }

        private void m_FSWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            // The flag is cleared only after the list is reloaded, so a Refresh arriving during
            // the reload is still ignored.
            m_FSWatcher.EnableRaisingEvents = false;
            AllEventRecords = DataManipulator.Instance.getAssociationHoldersList();
            lock (m_RefreshLock) { m_bRefreshing = false; }
        }

        /// <summary>
        /// Always returns true; the list is emptied later in HandlePipeResult, and only if the
        /// clear succeeds.
        /// </summary>
        public bool Clear()
        {
            IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE",
            pipeData.pipeSignalMessageIDs.IDC_MSG_LOGIN_EVENT_CLEAR_LOGS, 
            new Action<PipeMsg, bool, bool>(HandlePipeResult)));
            return true;
        }


        internal void ExportCSV(string fileName)
        {
            // Returns before the file is written; the snapshot read is whatever AllEventRecords
            // holds when the worker runs.
            ThreadPool.QueueUserWorkItem(x => ExportHandler(fileName));
        }

        private void ExportHandler(string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                writer.WriteLine("IP,Username,Machine,Domain,Time");
                foreach(var associationsHolderModel in AllEventRecords)
                {
                    foreach(var associationModel in associationsHolderModel.Associations)
                    {
                        writer.WriteLine(associationsHolderModel.IP + "," + associationModel.Username +
                                          "," + associationModel.Machine + "," + associationModel.Domain + "," + associationModel.TimeStr);
                    }
                }
            }
        }

        #region Pipes
        /// <summary>
        /// On failure, the message ID selects the wording for "Failed ..."; the text is raised and
        /// logged only when OnPipeError has a subscriber. A failed flush also disarms the watcher
        /// and clears m_bRefreshing, so the next Refresh can send again.
        /// </summary>
        private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
        {
            if (!res)
            {
                string sMsg = string.Empty;
                string sType = string.Empty;

                switch (msg.Message)
                {                    
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_LOGIN_EVENT_CLEAR_LOGS:
                        sType =  "Clearing logins records";
                        break;
                    case pipeData.pipeSignalMessageIDs.IDC_MSG_LOGIN_EVENT_FLUSH_LOGS:
                        sType = "Refreshing logins records";
                        m_FSWatcher.EnableRaisingEvents = false;
                        lock (m_RefreshLock) { m_bRefreshing = false; }
                        break;
                    default:                        
                        sType = "unexpectedly";
                        break;
                }

                sMsg = string.Format("Failed {0}", sType);
                if (OnPipeError != null) { OnPipeError(sMsg); Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sMsg, ELoggingMethod.This); }
            }
            else
            {
                // A successful flush needs nothing here, because the reload waits for the ready
                // file's deletion; only a successful clear replaces the list.
                if (msg.Message == pipeData.pipeSignalMessageIDs.IDC_MSG_LOGIN_EVENT_CLEAR_LOGS)
                {
                    AllEventRecords = new BindingList<AssociationsHolderModel>();
                }

            }
        }

        #endregion
    }
}
