using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils;
using System;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.DirectorySync.Model
{
	class DSSLogRecord : ActivityLogRecord
	{
		private string m_severity;

		public string Severity
		{
			get
			{
				return m_severity;
			}
		}
		/// <summary>
		/// Expects "timestamp|severity|topic|description", with the timestamp in Unix seconds.
		/// Fields beyond the fourth are ignored; with fewer than four, the fields stay null.
		/// </summary>
		public DSSLogRecord(string a_sMessage) : base()
		{
			string[] records = a_sMessage.Split('|');

			if(records.Length >= 4)
			{
		       m_sTopic = records[2];
		       m_sDate = SharedUtils.UnixTimeStampToDateTime(Convert.ToUInt32(records[0])).ToString();
			   m_sDescription = records[3];
			   m_severity = records[1];

			   m_sTopic = m_sTopic.Trim();
			   m_sDescription = m_sDescription.Trim();
			   m_severity = m_severity.Trim();
			}
		}
	}
}
