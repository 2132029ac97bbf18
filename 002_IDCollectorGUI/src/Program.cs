/*
 * Starts the GUI only for an administrator and only one instance at a time, using a named mutex
 * held for the life of the message loop. Before the main form runs, the logger is initialised from
 * configuration and DataManipulator is started. Unhandled UI-thread exceptions go to a handler
 * that writes them to a file and the logger, shuts the background parts down, releases the mutex
 * and launches a fresh process. TerminateApplicationThreads is the shutdown step shared by the
 * normal exit and this crash path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using NAC.MANAGEDWRAPPER;
using System.Diagnostics;
using System.IO;
using IDCollectorGUI.Model;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI
{
    static class Program
    {
        /// <summary>
        /// Kept in a field so the crash handler can release the mutex that Main owns before it
        /// starts the new process.
        /// </summary>
        private static Mutex singleInstanceMutex;

        private static void LogException(Exception e)
        {
            DateTime now = DateTime.Now;
            string textException = e.Message + "\r\nStack Trace:" + "\r\n\r\n" + e.StackTrace;
            // The file name carries the local time down to the second; its components are not
            // zero-padded.
            string textExceptionFile = ResCFGWrapper.getServiceDebugPath() + String.Format("ia_teldetro_log-{0}{1}{2}-{3}{4}{5}.txt",
                now.Year.ToString(), now.Month.ToString(), now.Day.ToString(),
                now.Hour, now.Minute, now.Second);
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(textExceptionFile);
                sw.Write(textException);
            }
            catch (Exception textFileEx)
            {
                // A failure to write the log file is shown to the user rather than thrown, so the
                // crash handler still goes on to restart.
                MessageBox.Show(textFileEx.Message);
            }
            finally
            {
                if (null != sw)
                {
                    sw.Close();
                }
            }
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            LogException(t.Exception);
            Logger.Instance.EnqueueMessage(ELoggerMessageType.EXCEPTION, "Stack Trace: " + t.Exception.StackTrace, ELoggingMethod.Caller);
            string res = "A fatal error was detected.\n'" + t.Exception.Message + "'\n" +
                         "Click the OK to restart application.\n"+
                         "For more information check the Event Viewer.";

            MessageBox.Show(res, "Identity Collector",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            TerminateApplicationThreads();
            Application.Exit();
            if (null != singleInstanceMutex)
            {
                // Released before Process.Start so the new instance can create the mutex as its
                // first owner instead of reporting that the application is already running.
                singleInstanceMutex.ReleaseMutex();
                singleInstanceMutex.Close();
            }
            Process.Start(Application.ExecutablePath);
        }               
             
        [STAThread]
        static void Main()
        {
            if (CheckAdminRights())
            {
                bool isOnly;
                // isOnly is true only when this call created the mutex; with initiallyOwned true,
                // this process then owns it until the using block disposes it after the message
                // loop ends.
                using (Mutex m = new Mutex(true, "Identity Collector", out isOnly))
                {
                    if (isOnly)
                    {
                        singleInstanceMutex = m;
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Logger.Init(ResCFGWrapper.getServiceDebugPath(), (ELoggerMessageType)ResCFGWrapper.getGUILoggerLevel(), ResCFGWrapper.getGUILoggerMaxFileSize(), ResCFGWrapper.getGUILoggerMaxFilesNumber());
                        DataManipulator.Instance.start();
                        Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                        Application.Run(new FormBase());
                        TerminateApplicationThreads();
                    }
                    else
                    {
                        MessageBox.Show("The Application Is Already Running", "Identity Collector", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }  
            }
            else
            {
                MessageBox.Show("The Application demands admin rights in order to run properly", "Identity Collector",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private static void TerminateApplicationThreads()
        {
            ServiceWatcher.Instance.Stop();
            IDCLibApi.Instance.Close();
            Logger.Instance.Dispose();
        }

        private static bool CheckAdminRights()
        {
            bool isAdmin;
            WindowsIdentity user = null;
            try
            {
                user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {
                // Any failure while reading the identity or its role counts as not an
                // administrator, so the application refuses to start.
                isAdmin = false;
            }

            finally
            {
                if (user != null)
                    user.Dispose();

            }

            return isAdmin;
        }

    }
}
