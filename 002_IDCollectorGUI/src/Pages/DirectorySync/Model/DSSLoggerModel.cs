/*
 * Keeps two newest-first lists of service log records, one with every record and one with only
 * those whose severity is exactly "Critical", each capped at 100 entries. UpdateRecords asks the
 * service for tracker messages over the pipe. PipeHandler then splits the reply into lines, builds
 * a record from each, edits the lists through m_Invoker and raises OnRecordsUpdate once.
 * BindingList backing lets bound controls see each edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;
using static IDCollectorGUI.Utils.Pipe.PipeMsg;

namespace IDCollectorGUI.Pages.DirectorySync.Model
{
	public class DSSLoggerModel : ActivityLogModel
	{
		public event Action<string> OnPipeError;
		public event EventHandler OnRecordsUpdate;

			private IList<DSSLogRecord> m_LogRecordsAll;
			private IList<DSSLogRecord> m_LogRecordsCritical;

		internal IList<DSSLogRecord> LogRecordsAll
		{
			get
			{
				return m_LogRecordsAll;
			}
		}

		internal IList<DSSLogRecord> LogRecordsCritical
		{
			get
			{
				return m_LogRecordsCritical;
			}
		}

		bool m_wasInitilized = false;

		public DSSLoggerModel(Control a_Invoker):base(a_Invoker)
		{
			m_LogRecordsAll = new BindingList<DSSLogRecord>();
			m_LogRecordsCritical = new BindingList<DSSLogRecord>();
		}

		public void UpdateRecords()
		{
			// The first call sends "true" and every later call sends "false", because the flag is
			// only set after the first send.
			m_ServiceApi.SendMessage(new PipeMsgWithParam<string>("DSS", pipeData.pipeSignalMessageIDs.IDC_MSG_QUERY_TRACKER_MESSAGES, m_wasInitilized? "false":"true" ,PipeHandler));
			m_wasInitilized = true;
		}

		public void clearLogs()
		{
			m_Invoker.Invoke(new MethodInvoker(() =>
			{
				m_LogRecordsAll.Clear();
				m_LogRecordsCritical.Clear();
			}));
		}
		// This is the PIPE callback method, and all properties access must be
		// marshaled to the UI thread, as WinForms is not thread safe.
		private void PipeHandler(PipeMsg msg, bool res , string returnVal)
		{
			// On a pipe failure both lists stay untouched and OnRecordsUpdate is not raised.
			if (!res)
			{
				if (OnPipeError != null)
				{
					OnPipeError("Could not retrieve DSS logs due to service communication error");
				}
				Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Could not retrieve DSS logs due to service communication error", ELoggingMethod.This);

				return;
			}
			if (String.IsNullOrEmpty(returnVal))
			{ 
				Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, "no logs from service", ELoggingMethod.This);
			}

			// If returnVal is null only the warning is logged, and it is treated as empty here.
			string[] toAdd = (returnVal ?? String.Empty).Split('\n');

			MethodInvoker newRecordsUpdate = null;
			foreach (string sMessage in toAdd)
			{
				// Blank or whitespace-only lines, such as the empty piece after a trailing
				// newline, are skipped.
				if (!string.IsNullOrWhiteSpace(sMessage))
				{
					m_Invoker.Invoke(
					new MethodInvoker(() =>
					{
						DSSLogRecord newRecord = new DSSLogRecord(sMessage);

						// Index 0 holds the newest record, so at the cap the oldest is dropped
						// first: with 100 records, a new one removes index 99 and goes in at 0,
						// leaving 100.
						if (m_LogRecordsAll.Count >= 100)
						{
							m_LogRecordsAll.RemoveAt(m_LogRecordsAll.Count - 1);
						}
						m_LogRecordsAll.Insert(0, newRecord);
						if (newRecord.Severity == "Critical")
						{
							if (m_LogRecordsCritical.Count >= 100)
							{
								m_LogRecordsCritical.RemoveAt(m_LogRecordsCritical.Count - 1);
							}

							m_LogRecordsCritical.Insert(0, newRecord);
						}
					}));

				}
				
			}
			
			// Raised once per successful reply, even when no line produced a record.
			if (OnRecordsUpdate != null)
			{
				m_Invoker.Invoke(newRecordsUpdate = () => 
				{
					OnRecordsUpdate(null, null);
				});
			}
		}
	}
}
