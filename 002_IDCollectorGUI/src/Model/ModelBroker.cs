/*
 * Creates, on the first call to GetInstance, one broker that owns a single AppModel, builds it in
 * the private constructor and exposes it read-only through Model.
 */
namespace IDCollectorGUI.Model
{
    class ModelBroker
    {
        #region Members

        AppModel m_Model;

        static ModelBroker m_Instance;

        #endregion

        #region Constructors

        ModelBroker()
        { 
            m_Model = new AppModel();
        }

        #endregion

        #region Properties

        internal AppModel Model
        {
            get { return m_Model; }
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Every call after the first returns the same broker, so all callers share one AppModel
        /// instance.
        /// </summary>
        public static ModelBroker GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new ModelBroker();
            }

            return m_Instance;
        }

        #endregion

        #endregion
    }
}
