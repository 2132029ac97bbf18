using System;
using System.IO.Pipes;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Utils.Pipe
{
    /// <summary>
    /// Base Pipe Communication Msg
    /// </summary>
    abstract class PipeMsg
    {
        #region Members

        private string m_sTopic;
        private pipeData.pipeSignalMessageIDs m_eMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Message Topic
        /// </summary>
        internal string Topic
        {
            get { return m_sTopic; }
            set { m_sTopic = value; }
        }

        /// <summary>
        /// Message
        /// </summary>
        internal pipeData.pipeSignalMessageIDs Message
        {
            get { return m_eMessage; }
            set { m_eMessage = value; }
        }

        #endregion

        #region Constructors

        internal PipeMsg(string topic, pipeData.pipeSignalMessageIDs msg) 
        {
            Topic = topic;
            Message = msg;
        }

        #endregion

        #region Methods

        // notify about send failure
        // this will be invoked in case pipe system is busy
        internal abstract void NotifyFailure();

        #endregion
    }

    // generic pipe message
    // used for messages without parameters
    class PipeMsg<T> : PipeMsg
    {
        #region Members

        /// <summary>
        /// Receives the message, whether the pipe send succeeded, and the reply value.
        /// </summary>
        private Action<PipeMsg, bool, T> m_Callback;

        #endregion

        #region Properties

        internal Action<PipeMsg, bool, T> Callback
        {
            get { return m_Callback; }
            set { m_Callback = value; }
        }

        #endregion

        #region Constructors

        internal PipeMsg(string topic, pipeData.pipeSignalMessageIDs msg, Action<PipeMsg, bool, T> cb)
            : base(topic, msg)
        {
            Callback = cb;
        }

        #endregion

        #region Methods

        // notify about send failure
        // this will be invoked in case pipe system is busy
        internal override void NotifyFailure()
        {
            // Only bool and string replies are supported; failure reports false plus that type's
            // empty value. Any other T throws when a failure is reported, not when the message is
            // built.
            if (typeof(T) == typeof(bool))
            {
                (this as PipeMsg<bool>).RaiseCallback(false, false);
            }
            else if (typeof(T) == typeof(string))
            {
                (this as PipeMsg<string>).RaiseCallback(false, null);
            }
            else
            {
                throw new Exception("Unsupported Callback Type");
            }
        }

        // invoke the callback with outcome
        internal void RaiseCallback(bool pipeSuccess, T value)
        {
            if (Callback != null)
            {
                Callback(this, pipeSuccess, value);
            }
        }

        #endregion
    }

    // specialized pipe message
    // used for messages with parameters
    class PipeMsgWithParam<T> : PipeMsg<T>
    {
        #region Members

        /// <summary>
        /// Extra argument for the service; reply handlers read it back to match the reply to its
        /// request.
        /// </summary>
        private string m_sParam;

        #endregion

        #region Properties

        internal string Param
        {
            get { return m_sParam; }
            set { m_sParam = value; }
        }

        #endregion

        internal PipeMsgWithParam(string topic, pipeData.pipeSignalMessageIDs msg, string param, Action<PipeMsg, bool, T> cb)
            : base(topic, msg, cb)
        {
            Param = param;
        }
    }
}
