/*
 * Carries the fields of one log entry and formats them as a single line through ToString. All
 * properties are plain get and set with no checks, so the caller fills them before formatting.
 */
using System;
using System.Globalization;

namespace IDCollectorGUI.Utils.Log
{
    public class LoggerMessage
    {
        private string m_sMessage = String.Empty;
        private string m_sFile = String.Empty;
        private string m_sMethod = String.Empty;
        private int m_iProccesID;
        private int m_iThreadID;
        private ELoggerMessageType m_eType;
        private int m_iLine;
        private DateTime m_Time;

        public int ProccesID
        {
            get { return m_iProccesID; }
            set { m_iProccesID = value; }
        }

        public int ThreadID
        {
            get { return m_iThreadID; }
            set { m_iThreadID = value; }
        }

        public ELoggerMessageType Type
        {
            get { return m_eType; }
            set { m_eType = value; }
        }

        public String Message
        {
            get { return m_sMessage; }
            set { m_sMessage = value; }
        }

        public String File
        {
            get { return m_sFile; }
            set { m_sFile = value; }
        }

        public int Line
        {
            get { return m_iLine; }
            set { m_iLine = value; }
        }

        public String Method
        {
            get { return m_sMethod; }
            set { m_sMethod = value; }
        }

        public DateTime Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }

        public override string ToString()
        {              
            return string.Format("[{0} {1}], [Time: {2}], [Type: {3}], [File: {4}, Line: {5}, Method: {6}], [Message: {7}]\n",
            m_iProccesID, m_iThreadID, m_Time.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture), Enum.GetName(typeof(ELoggerMessageType), m_eType), m_sFile, m_iLine, m_sMethod, m_sMessage);
        }
    }
}
