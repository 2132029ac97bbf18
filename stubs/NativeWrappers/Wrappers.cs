// Stand-ins for the small native wrapper types: the key names of identity-server (PDP) records and
// domain-controller records, and the credentials encoding that the GUI and the service share.
namespace NAC.MANAGEDWRAPPER
{
    public static class PDPParamsWrapper
    {
        public const string PDP_PARAMS_SET_PDP_NAME = "PDP_NAME";
        public const string PDP_PARAMS_SET_PDP_ADDRESS = "PDP_ADDRESS";
        public const string PDP_PARAMS_SET_PDP_FINGERPRINT = "PDP_FINGERPRINT";
        public const string PDP_PARAMS_SET_PDP_URL = "PDP_URL";
        public const string PDP_PARAMS_SET_PDP_PORT = "PDP_PORT";
        public const string PDP_PARAMS_SET_PDP_ENABLED = "PDP_ENABLED";
        public const string PDP_PARAMS_SET_PDP_TRUSTED = "PDP_TRUSTED";
        public const string PDP_PARAMS_SET_SERVER_CN = "SERVER_CN";
        public const string PDP_PARAMS_SET_FILTER = "FILTER";
        public const string PDP_PARAMS_SET_SHARED_SECRET = "SHARED_SECRET";
        public const string PDP_PARAMS_SET_COMMENT = "COMMENT";
        public const string PDP_PARAMS_SET_BC = "BC";
        public const string PDP_PARAMS_SET_NEW_FINGERPRINT = "NEW_FINGERPRINT";
        public const string PDP_PARAMS_SET_NEW_CN = "NEW_CN";
    }

    /// <summary>A domain controller record; the constants are its keys in MapDomainControllers.</summary>
    public class DcWrapper
    {
        public const string EXTERNAL_SERVER_NAME = "name";
        public const string EXTERNAL_SERVER_ADDRESS = "address";
        public const string EXTERNAL_SERVER_SITE = "site";
        public const string DOMAIN_CONTROLLER_DOMAIN = "domain";
        public const string DOMAIN_CONTROLLER_PORT = "port";
        public const string DOMAIN_CONTROLLER_PRIORITY = "priority";
        public const string DOMAIN_CONTROLLER_WEIGHT = "weight";
        public const string SERVER_TYPE = "type";
        public const string DOMAIN_CONTROLLER_EVENTS_TYPE = "eventsType";

        public DcWrapper(string host, string address, string domain, string site, ushort port, ushort priority, ushort weight, string type, ushort events)
        {
            Domain = domain;
        }

        public DcWrapper(string host, string address, string site, string type)
        {
            Domain = "";
        }

        public string Domain { get; }
    }
}

namespace MUtils
{
    public static class UnicodeHelperWrapper
    {
        /// <summary>
        /// The stand-in's own symmetric encoding of source records (ROT47 over printable ASCII):
        /// applying it twice gives the text back. Plain set text starts with "(", obscured text doesn't.
        /// </summary>
        public static string ObscureUnobscureString(string s)
        {
            if (s == null)
                return null;
            var chars = s.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= '!' && chars[i] <= '~')
                    chars[i] = (char)('!' + (chars[i] - '!' + 47) % 94);
            }
            return new string(chars);
        }
    }
}
