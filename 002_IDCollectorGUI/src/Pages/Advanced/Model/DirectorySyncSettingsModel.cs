/*
 * Requests a full directory synchronisation from the service over the DSS pipe and turns the reply
 * into UI events. OnPipeError carries a message and a title, and OnPipeSuccess signals that the
 * sync started.
 */
using System;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Model;
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Pages.Advanced.Model
{
    public class DirectorySyncSettingsModel
    {
        public DirectorySyncSettingsModel()
        {
			// Reads the shared IDCLibApi instance that the AppModel constructor initialises.
			m_ServiceApi = IDCLibApi.Instance;
        }
//-----------------------------------------------------------------------------			
        protected IDCLibApi m_ServiceApi;
//-----------------------------------------------------------------------------			
        public void sendFullSync()
        {
		    m_ServiceApi.SendMessage(new PipeMsg<string>("DSS",pipeData.pipeSignalMessageIDs.IDC_MSG_DSS_FULL_SYNC,new Action<PipeMsg,bool,string>(PipeHandler)));
        }
//-----------------------------------------------------------------------------			
        public event Action<String,String> OnPipeError;
		
		public event Action OnPipeSuccess;
		
        /// <summary>
        /// A transport failure raises OnPipeError if subscribed and is always logged as a warning.
        /// Otherwise the reply string is a status code: "4", "3" and "2" each raise OnPipeError
        /// with a specific message and the title "Error", "1" raises OnPipeSuccess, and any other
        /// value raises nothing.
        /// </summary>
        private void PipeHandler(PipeMsg msg, bool res, string returnVal)
        {
			if(!res) {
				if(OnPipeError != null) {
					OnPipeError.Invoke("Could not perform full synchronization due to service communication error","Service Communication Error");				
				}
				Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING,"Could not perform full synchronization due to service communication error", ELoggingMethod.This);
            }
            else {
				// Full sync
				if (returnVal == "4") { // Directory sync not configured
                    OnPipeError.Invoke("This option cannot be performed, the"+ Environment.NewLine + "Directory sync is not configured.","Error");
				}				
				if (returnVal == "3") { // Sync is already in progress
                    OnPipeError.Invoke("This option cannot be performed, the"+ Environment.NewLine + "synchronization is already in progress.", "Error");
				}				
				if (returnVal == "2") { // Full sync requested too soon
                    OnPipeError.Invoke("This action cannot be completed at this time." + Environment.NewLine + "A full sync is permitted once every hour.", "Error");
				}				
				if (returnVal == "1") { // Sync started
					OnPipeSuccess.Invoke();
				}				
            }
        }
    }
//-----------------------------------------------------------------------------			
}
