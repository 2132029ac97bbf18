using System;
using System.Collections.Concurrent;
using System.Threading;

using IDCollectorGUI.Utils.Log;

using NAC.MANAGEDWRAPPER;

namespace IDCollectorGUI.Utils.Pipe
{
    /// <summary>
    /// Communication main handler class
    /// </summary>
    public class IDCLibApi : IManagedDisconnection
    {
        /// <summary>
        /// the singelton instance
        /// </summary>
        private static volatile IDCLibApi instance;

        /// <summary>
        /// service communication wrapper
        /// </summary>
        private ServiceCommWrapper m_ServiceCommWrapper;

        /// <summary>
        /// Message queue - concurrent to enqueue messages while dequeueing others 
        /// </summary>
        private ConcurrentQueue<PipeMsg> m_MessagesQueue;

        /// <summary>
        /// Held around every call into the service wrapper, so only one send or the initial
        /// connection uses the pipe at a time.
        /// </summary>
        private object m_PipeLock;
        /// <summary>
        /// Guards m_bStopDequeue, which is set by Stop on one thread and read by the dequeuer
        /// thread on another.
        /// </summary>
        private object m_DequeueLock;

        /// <summary>
        /// dequeuer thread
        /// </summary>
        private Thread m_DequeuerThread;

        /// <summary>
        /// Starts signaled and is reset for each dequeued message; SendPipe sets it when the current
        /// message's reply arrives, and the dequeuer sets it itself on timeout.
        /// </summary>
        private ManualResetEvent m_MessgaeHandled;
        /// <summary>
        /// Signaled by SendMessage and reset once the queue is found empty, so the dequeuer blocks
        /// instead of spinning.
        /// </summary>
        private ManualResetEvent m_MessageInQueue;

        /// <summary>
        /// when the service doesnt send a message back, drop it
        /// </summary>
        private readonly int m_iMsgTimeout;

        /// <summary>
        /// singleton creation lock
        /// </summary>
        private static object syncIDCLibRoot = new object();


        /// <summary>
        /// instance initiation
        /// </summary>
        public static void Init()
        {
            // Double-checked creation: the outer test skips the lock once created, and the inner
            // test stops two racing callers from both constructing.
            if (IDCLibApi.instance == null)
            {
                lock (IDCLibApi.syncIDCLibRoot)
                {
                    if (IDCLibApi.instance == null)
                    {
                        IDCLibApi.instance = new IDCLibApi();
                    }
                }
            }
        }

        /// <summary>
        /// singleton instance
        /// </summary>
        public static IDCLibApi Instance
        {
            get
            {
                // Returns null until Init has run, so callers must call Init first.
                lock (IDCLibApi.syncIDCLibRoot)
                {
                    if (instance == null)
                    {
                        return null;
                    }
                    else
                    {
                        return instance;
                    }
                }
            }
        }

        /// <summary>
        /// Stops messages dequeues
        /// </summary>
        private bool m_bStopDequeue = false;

        /// <summary>
        /// Holds the current msg being sent to the service
        /// </summary>
        private PipeMsg m_CurrentMsg = null;

        /// <summary>
        /// A private to enable singelton
        /// </summary>
        private IDCLibApi()
        {
            try
            {
                //default pipe timeout in case of failure to read timeout from cfg
                m_iMsgTimeout = 10000;
                try
                {
                    // A configured value of zero keeps the 10000 ms default rather than making
                    // every message time out at once.
                    uint timeout = ResCFGWrapper.getPipeTimeoutMs();
                    if (timeout != 0)
                    {
                        m_iMsgTimeout = (int)timeout;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, "IDCLibApi: failed reading pipe timeout, using default 10000ms: " + ex.Message, ELoggingMethod.This);
                }

                m_MessagesQueue = new ConcurrentQueue<PipeMsg>();
                m_PipeLock = new object();
                m_DequeuerThread = new Thread((x) => AsyncMsgsDequeuer());
                m_DequeueLock = new object();
                m_ServiceCommWrapper = new ServiceCommWrapper();
                m_MessgaeHandled = new ManualResetEvent(true);
                m_MessageInQueue = new ManualResetEvent(false);

                // The connection is set up under the pipe lock and before the dequeuer starts, so
                // no send can overlap it.
                lock (m_PipeLock)
                {
                    m_ServiceCommWrapper.init_comm(this);
                }

                m_DequeuerThread.Start();
            }
            catch (Exception ex)
            {
                // Any failure here is only logged, so the instance may exist with some fields
                // still null and no dequeuer running.
                Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "IDCLibApi: failed Creating IDCLibAPI: " + ex.Message, ELoggingMethod.This);
            }
        }

        /// <summary>
        /// Returns at once; the result reaches the caller later through the message's callback or
        /// NotifyFailure.
        /// </summary>
        internal void SendMessage(PipeMsg pipeMsg)
        {
            m_MessagesQueue.Enqueue(pipeMsg);
            m_MessageInQueue.Set();
        }

        private void AsyncMsgsDequeuer()
        {
            while (!StopDequeue())
            {

                PipeMsg msg = null;
                // Blocks until SendMessage signals; after Stop, the loop still waits here until
                // one more message arrives.
                m_MessageInQueue.WaitOne();
                if (m_MessagesQueue.TryDequeue(out msg))
                {
                    m_MessgaeHandled.Reset();
                    m_CurrentMsg = msg;
                    // Reset before checking emptiness and set again while a message waits, so one
                    // enqueued at any moment keeps the event set.
                    m_MessageInQueue.Reset();
                    if (!m_MessagesQueue.IsEmpty)
                    {
                        m_MessageInQueue.Set();
                    }
                    // Sent on a pool thread so that this thread can enforce the timeout while the
                    // pipe call blocks.
                    ThreadPool.QueueUserWorkItem((x) => SendPipe(msg));
                    // Example: with the default 10000 ms, a reply that is 12 s late causes
                    // NotifyFailure at 10 s, and the next message is dequeued.
                    if (!m_MessgaeHandled.WaitOne(m_iMsgTimeout))
                    {
                        m_MessgaeHandled.Set();
                        msg.NotifyFailure();
                        // Clearing the current message makes a late reply for it skip its
                        // callback, so the caller is told only once.
                        m_CurrentMsg = null;
                    }
                }
            }
        }

        private void SendPipe(PipeMsg msg)
        {
            bool res = true;
            if (msg is PipeMsg<string>)
            {
                string retVal = String.Empty;
                if (msg is PipeMsgWithParam<string>)
                {
                    // For these topics only the parameter length is logged, not its content.
                    if (msg.Topic != "DSS" && msg.Topic != "IDN" && msg.Topic != "CLOUD") // the check between commands that accept strings and commands that accept json
                    {
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} string pipe message to service with param {1}", msg.Message.ToString(), (msg as PipeMsgWithParam<string>).Param), ELoggingMethod.This);
                    }
                    else
                    {
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} string pipe message to service with param length: {1}", msg.Message.ToString(), (msg as PipeMsgWithParam<string>).Param.Length.ToString()), ELoggingMethod.This);
                    }
                    lock (m_PipeLock)
                    {
                        retVal = m_ServiceCommWrapper.sendStrMessageWithParam(ref res, msg.Topic, (int)msg.Message, (msg as PipeMsgWithParam<string>).Param);
                    }
                }
                else
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} string pipe message to service", msg.Message.ToString()), ELoggingMethod.This);
                    lock (m_PipeLock)
                    {
                        retVal = m_ServiceCommWrapper.sendGeneralStrMessage(ref res, msg.Topic, (int)msg.Message);
                    }
                }
                // Matched before the set: once set, the dequeuer moves on and may replace
                // m_CurrentMsg. A reply after the timeout (m_CurrentMsg cleared) skips both: the
                // dequeuer set the event itself, and it may now wait for the next message's reply.
                bool bCurrent = msg == m_CurrentMsg;
                if (bCurrent)
                {
                    m_MessgaeHandled.Set();
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Pipe msg {0} returned {1} with return value {2}", msg.Message.ToString(), res ? "successfuly" : "unsuccessfully", retVal), ELoggingMethod.This);
                    (msg as PipeMsg<string>).RaiseCallback(res, retVal);
                }
            }
            else
            {
                bool retVal = false;
                if (msg is PipeMsgWithParam<bool>)
                {
                    if (msg.Topic != "DSS" && msg.Topic != "IDN" && msg.Topic != "CLOUD") // the check between commands that accept strings and commands that accept json
                    {
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} boolean pipe message to service with param {1}", msg.Message.ToString(), (msg as PipeMsgWithParam<bool>).Param), ELoggingMethod.This);
                    }
                    else
                    {
                        Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} boolean pipe message to service with param length {1}", msg.Message.ToString(), (msg as PipeMsgWithParam<bool>).Param.Length.ToString()), ELoggingMethod.This);
                    }
                    lock (m_PipeLock)
                    {
                        retVal = m_ServiceCommWrapper.sendMessageWithParam(ref res, msg.Topic, (int)msg.Message, (msg as PipeMsgWithParam<bool>).Param);
                    }
                }
                else
                {
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Sending {0} boolean pipe message to service", msg.Message.ToString()), ELoggingMethod.This);
                    lock (m_PipeLock)
                    {
                        retVal = m_ServiceCommWrapper.sendGeneralMessage(ref res, msg.Topic, (int)msg.Message);
                    }
                }
                bool bCurrent = msg == m_CurrentMsg;
                if (bCurrent)
                {
                    m_MessgaeHandled.Set();
                    Logger.Instance.EnqueueMessage(ELoggerMessageType.INFO, string.Format("Pipe msg {0} returned {1} with return value {2}", msg.Message.ToString(), res ? "successfuly" : "unsuccessfully", retVal), ELoggingMethod.This);
                    (msg as PipeMsg<bool>).RaiseCallback(res, retVal);
                }
            }
        }


        /// <summary>
        /// Stops message dequeuing
        /// </summary>
        internal void Stop()
        {
            lock (m_DequeueLock)
            {
                m_bStopDequeue = true;
            }
        }

        /// <summary>
        /// Close communication holders
        /// </summary>
        internal void Close()
        {
            // Abort raises ThreadAbortException in the dequeuer even while it is blocked waiting,
            // and Join then waits for the thread to finish.
            m_DequeuerThread.Abort();
            if (m_DequeuerThread.IsAlive)
            {
                m_DequeuerThread.Join();
            }

        }

        private bool StopDequeue()
        {
            lock (m_DequeueLock)
            {
                return m_bStopDequeue;
            }
        }

        public void disconnected()
        {

        }
    }
}
