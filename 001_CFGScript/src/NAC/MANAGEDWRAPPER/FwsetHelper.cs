/*
 * Process-wide singleton that forwards each IFwsetWrapperCreator call to one FwsetWrapper made in
 * its private constructor. Instance creates it lazily with double-checked locking.
 */
using System;
using NAC.NATIVEWRAPPER;

namespace NAC.MANAGEDWRAPPER
{
    /// <summary>
    /// Proxy help class for IFwsetWrapperCreator
    /// </summary>
    public sealed class FwsetHelper : IFwsetWrapperCreator
    {
        IFwsetWrapperCreator m_FwsetWrapper;

        #region Singleton member
        private FwsetHelper()
        {
            m_FwsetWrapper = new FwsetWrapper();
        }

        /// <summary>
        /// Volatile so a thread that skips the lock still reads the instance written by another
        /// thread.
        /// </summary>
        private static volatile FwsetHelper instance;
        private static object syncRoot = new Object();

        public static FwsetHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited.
                        if (instance == null)
                        {
                            instance = new FwsetHelper();
                        }
                    }
                }

                return instance;
            }
        }
        #endregion

        #region IFwsetWrapperCreator implementation

        public IFwsetWrapper CreateFwset()
        {
            return m_FwsetWrapper.CreateFwset();
        }

        public IFwsetWrapper CreateFwset(String sName)
        {
            return m_FwsetWrapper.CreateFwset(sName);
        }

        public IFwsetWrapper LoadFromStr(String sFwsetStr)
        {
            // Line endings are normalized before loading, e.g. "a\r\nb" becomes "a\nb"; a lone
            // "\r" is left as is.
            String sLocalFwsetStr = sFwsetStr.Replace("\r\n", "\n");

            return m_FwsetWrapper.LoadFromStr(sLocalFwsetStr);
        }

        public IFwsetWrapper LoadFromFile(String sFullPath)
        {
            return m_FwsetWrapper.LoadFromFile(sFullPath);
        }
        #endregion
    }
}
