/*
 * Defines the numeric IDs of the messages exchanged with the service pipe, which PipeMsg instances
 * carry elsewhere. It also defines a small holder for a started flag, a message type and username,
 * password and domain strings. pipeData has no behaviour beyond its two constructors, which set
 * only the flag and the type.
 */
namespace IDCollectorGUI.Utils.Pipe
{
	public class pipeData
	{
		/// <summary>
		/// Every member has an explicit value, so reordering members does not change any ID.
		/// </summary>
		public enum pipeSignalMessageIDs
		{
			/// <summary>
			/// The type given by the single-argument constructor.
			/// </summary>
			IDC_MSG_NOT_A_MESSAGE				= -1,
			IDC_MSG_STOP						= 0,
			IDC_MSG_START						= 1,
			IDC_MSG_IS_STARTED					= 2,
			IDC_MSG_RESERVED_MSG				= 3,
			IDC_MSG_TEST_CREDENTIALS			= 4,
			IDC_MSG_GET_USERNAME_FOR_DOMAIN		= 5,
			IDC_MSG_CANCEL_CREDENTIALS_WIZARD	= 6,
			IDC_MSG_FETCH_DOMAIN_CONTROLLERS	= 7,
			IDC_MSG_APPROVE_DCS					= 8,
			IDC_MSG_ADD_NEW_DOMAIN				= 9,
			IDC_MSG_DELETE_DOMAIN				= 10,
			IDC_MSG_DELETE_DC					= 11,
			IDC_MSG_TEST_PDP					= 12,
			IDC_MSG_CANCEL_PDP_WIZARD			= 13,
			IDC_MSG_UPDATE_PDP					= 14,
			IDC_MSG_NEW_PDP						= 15,
			IDC_MSG_DELETE_PDP					= 16,
			IDC_MSG_ENABLE_PDP					= 17,
			IDC_MSG_DISABLE_PDP					= 18,
			IDC_MSG_RECONF						= 19,
			IDC_MSG_QUERY_TRACKER_MESSAGES		= 20,
			IDC_MSG_RESET_TRACKER_MESSAGES		= 21,
			IDC_MSG_RESOLVE_IP					= 22, 
			IDC_MSG_ADD_MANUAL					= 23,
			IDC_MSG_GET_SERVER_INFO			    = 24,
			IDC_MSG_CLEAR_ISE_SESSIONS			= 25, 
			IDC_MSG_FLUSH_DB					= 26,
			IDC_MSG_ISE_BULK_DOWNLOAD			= 27,
			IDC_MSG_CLEAR_CACHE					= 28,
			IDC_MSG_CLEAR_GROUP_CACHE			= 29,
			IDC_MSG_LOGIN_EVENT_FLUSH_LOGS		= 30,
			IDC_MSG_LOGIN_EVENT_CLEAR_LOGS		= 31,
			IDC_MSG_ADD_PARSER					= 32,
			IDC_MSG_DELETE_PARSER				= 33,
			IDC_MSG_CHECK_PARSER				= 34,
			IDC_MSG_VERIFY_PARSER				= 35,
			IDC_MSG_FETCH_CERT_INFO				= 36,
			IDC_MSG_NEW_IDN						= 37,
			IDC_MSG_TEST_IDN					= 38,
			IDC_MSG_DSS_TEST					= 39,
			IDC_MSG_DSS_CHANGE_SERVERS			= 40,
			IDC_MSG_DSS_FULL_SYNC				= 41,
			IDC_MSG_DSS_PARTIAL_SYNC			= 42,
			IDC_MSG_DSS_STOP_SYNC				= 43,
			IDC_MSG_CLOUD_CREDENTIALS_SET		= 44,
			IDC_MSG_FILTER_TEST					= 45,
			/// <summary>
			/// Equals the number of real messages: IDs 0 through 45 make 46.
			/// </summary>
			IDC_NUM_OF_MSG						= 46
		}

		/// <summary>
		/// Username, password and domain are left null by both constructors.
		/// </summary>
		public pipeData(bool started)
		{
			started_		= started;
			type_			= pipeSignalMessageIDs.IDC_MSG_NOT_A_MESSAGE;
		}

		public pipeData(bool started, pipeSignalMessageIDs type)
		{
			started_		= started;
			type_			= type;
		}

		public bool							started_ { get; set; }
		public pipeSignalMessageIDs			type_ { get; set; }
		public string						sUsername_ { get; set; }
		public string						sPassword_ { get; set; }
		public string						sDomain_ { get; set; }
	}
}
