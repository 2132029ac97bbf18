using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace IDCollectorGUI.Utils.Log
{
	/// <summary>
	/// Process-wide singleton. Callers queue messages, and one background thread writes them to
	/// "&lt;path&gt;ia_idcgui_0.log", rotating older files to _1, _2 and so on.
	/// </summary>
	public class Logger : IDisposable
    {
		private const string LOG_FILE_NAME = "ia_idcgui";
        private const int CONST_KILO = 1024;
		/// <summary>
		/// With the default, rotation starts once the file is over 10240 KB, so past 10 MB.
		/// </summary>
		private const int DEFAULT_FILES_SIZE = 10240; //default size of 10 Mb, in Kb
		private const int MAX_FILES = 10;

        private static Logger m_Instance;
        public static Logger Instance { get { return m_Instance; } }

        private string m_sLogsPath;
        private ELoggerMessageType m_eLoggerLevel;
        private uint m_uiMaxFileSize;
        private uint m_uiMaxNumberOfFiles;
        private Queue<LoggerMessage> m_MessagesQueue;
        private object m_QueueLock;     // This protects the message queue member.

        private Thread m_DequeueThread;
        private bool m_bShouldRun = true;

        private StreamWriter m_CurrentFile;
        private string fileInWritePath;
        private int m_uiFilesCounter;

        private Logger(string logFilesPath, ELoggerMessageType eLoggerLevel, uint uiMaxFileSize, uint uiMaxNumberOfFiles)
        {
            m_uiFilesCounter = 1;
            m_eLoggerLevel = eLoggerLevel;
			m_uiMaxFileSize = uiMaxFileSize;
            m_uiMaxNumberOfFiles = uiMaxNumberOfFiles;
            m_sLogsPath = logFilesPath;
            m_QueueLock = new object();
            m_MessagesQueue = new Queue<LoggerMessage>();
			// The path is joined by plain concatenation, so logFilesPath must end with a
			// separator.
			fileInWritePath = string.Format("{0}{1}_{2}.log", m_sLogsPath, LOG_FILE_NAME, 0);
			FileStream logFile = new FileStream(fileInWritePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			m_CurrentFile = new StreamWriter(logFile, Encoding.ASCII);
            // A foreground thread, so the process stays alive until Dispose clears m_bShouldRun.
            m_DequeueThread = new Thread(x => AsyncDequeuer());
            m_DequeueThread.Start();
        }

        public static void Init(string logFilesPath, ELoggerMessageType eloggerLevel)
        {
			Init(logFilesPath, eloggerLevel, DEFAULT_FILES_SIZE, MAX_FILES);
        }

        public static void Init(string logFilesPath, ELoggerMessageType eloggerLevel, uint maxFileSize, uint maxNumberOfFiles)
        {
            // Only the first Init call has effect; later calls keep the original settings.
            // Instance stays null until Init runs.
            if (m_Instance != null)
            {
                return;
            }

            m_Instance = new Logger(logFilesPath, eloggerLevel, maxFileSize, maxNumberOfFiles);
        }

		// This takes as an argument the upper number of the frame that is to be pulled in the method stacktrace.
		// E.g: If we use without the 'methodToWriteLogFor' param and this method is called only once, the frame we look at is 2:
		//	0 - The function in Logger.cs that generates the log entry.
		//  1 - This enqueue function.
		//	2 - The calling function.
		public void EnqueueMessage(ELoggerMessageType type, string message, ELoggingMethod methodToWriteLogFor = ELoggingMethod.This)
        {
            LoggerMessage msg = new LoggerMessage();
            msg.Time = DateTime.Now;
            msg.Type = type;
            msg.Message = message;
            StackFrame frame;
            try
            {
                // 'new StackTrace(true)' instructs StackTrace to gather file names and line numbers of the calling method.
                // 'GetFrame((int)methodToWriteLogFor)' pulls the correct method based on the enum.

                frame = new StackTrace(true).GetFrame((int)methodToWriteLogFor);
                msg.File = frame.GetFileName();
                msg.Line = frame.GetFileLineNumber();
                msg.Method = frame.GetMethod().Name;
            }
            catch { }

            // Frame lookup failures are ignored, leaving file, line and method unset, but the
            // message is still queued.
            msg.ProccesID = Process.GetCurrentProcess().Id;
            msg.ThreadID = Thread.CurrentThread.ManagedThreadId;

            lock(m_QueueLock)
            {
                m_MessagesQueue.Enqueue(msg);
            }
        }

        // This is a polling-based consumer function.
        private bool Dequeue(out LoggerMessage loggerMessage)
        {
            lock (m_QueueLock)
            {
                if (m_MessagesQueue.Count > 0)
                {
                    loggerMessage = m_MessagesQueue.Dequeue();
                    return true;
                }
                loggerMessage = null;
                return false;
            }
        }

        private void AsyncDequeuer()
        {
            LoggerMessage msg = null;
             // This takes care of race-conditions on shutdown.
            while (m_bShouldRun)
            {
                // Once shutdown is signalled, msg is null and the outer loop ends, so messages
                // still queued may not be written.
                while (!Dequeue(out msg))
                {
                    Thread.Sleep(10);
                    if (!m_bShouldRun)
                    {
                        // We finished writing our queue.
                        break;
                    }
                }
                if (msg != null)
                {
                     WriteLogMessage(msg);
                }                
            }
        }

        private void WriteLogMessage(LoggerMessage logMessage)
        {
            // Filtering happens on the writer thread, so messages below the level still cost a
            // stack trace when queued.
            if (m_eLoggerLevel > logMessage.Type)
            {
                // Don't log this message.
                return;
            }
			// Integer division in KB: with a 10240 limit, a 10 MB file (10240 KB) does not rotate,
			// but one more KB does.
			if (m_CurrentFile.BaseStream.Length / CONST_KILO > m_uiMaxFileSize)
            {
                RotateLogFiles();
            }
			m_CurrentFile.Write(logMessage);
			m_CurrentFile.Flush();
        }

        private void RotateLogFiles()
        {
			m_CurrentFile.Close();

			// the maximal number of files exists, remove the oldest one
			if (m_uiFilesCounter == m_uiMaxNumberOfFiles)
			{
				try
				{
					File.Delete(string.Format("{0}{1}_{2}.log", m_sLogsPath, LOG_FILE_NAME, m_uiMaxNumberOfFiles - 1));
				}
				catch { }
			}

            // Shifts from the highest index down so no move overwrites a file that has not been
            // moved yet. Index 0 moves to 1, freeing the write path.
            for (int i = m_uiFilesCounter - 1; i >= 0 ; --i)
            {
				try
				{
					File.Move(string.Format("{0}{1}_{2}.log", m_sLogsPath, LOG_FILE_NAME, i), string.Format("{0}{1}_{2}.log", m_sLogsPath, LOG_FILE_NAME, i + 1));
				}
				catch { }
            }
           
			// Reopens at index 0. Appending works because the old file has been moved away.
			m_CurrentFile = new StreamWriter(fileInWritePath, true, Encoding.ASCII);

			if (m_uiFilesCounter < m_uiMaxNumberOfFiles)
			{
				m_uiFilesCounter++;
			}
		}

		public void Dispose()
        {
            m_bShouldRun = false;
            m_DequeueThread.Join();
            m_CurrentFile.Close();
        }
    }
}
