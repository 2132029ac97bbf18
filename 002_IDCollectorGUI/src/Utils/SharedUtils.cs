/*
 * Static helpers that check host names and IPv4 text, turn Unix timestamps into local time and
 * display text, and copy a string into a read-only SecureString. VerifyHostname hands IPv4 input
 * on to VerifyIP for a per-octet check.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Security;

namespace IDCollectorGUI.Utils
{
    public class SharedUtils
    {
        /// <summary>
        /// Only DNS names and IPv4 addresses can pass; IPv6 and every other Uri.CheckHostName
        /// result return false.
        /// </summary>
        public static bool VerifyHostname(string sHostname)
        {
            UriHostNameType eType = Uri.CheckHostName(sHostname);
            if (eType == UriHostNameType.Dns)
            {
                return true;
            }
            else if (eType == UriHostNameType.IPv4)
            {
                return VerifyIP(sHostname);
            }
            else
            {
                return false;
            }
        }

        public static bool VerifyIP(string sIP)
        {
            try
            {
                // validate that "sIP" address contains exactly 4 numbers separated by three dots
                if (sIP.Contains(" ")) return false;
                String[] ipArray = sIP.Split('.');
                if (ipArray.Length != 4) return false;

                // validate that each number in the IP address is valid
                for (int i = 0; i < 4; i++)
                {
                    string sSinglePart = ipArray[i];

                    // check that IP item is a number
                    int iNumber;

                    bool bSuccess = Int32.TryParse(sSinglePart, out iNumber);
                    if (!bSuccess) return false;

                    // check that IP number is between 0 and 255
                    if (iNumber < 0 || iNumber > 255) return false;
                }

                // verification passed
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string UnixTimeAsString(uint uiUnixTime)
        {
            if (uiUnixTime == 0) return "- - -";
            else
            {
                DateTime dtSpecifiedTime = UnixTimeStampToDateTime(uiUnixTime);
                // An empty format string prints date and time in the current culture's default
                // form, so only timestamps from today drop the date.
                string format = dtSpecifiedTime.Date == DateTime.Now.Date ? "HH:mm:ss" : "";
                return dtSpecifiedTime.ToString(format);
            }

        }

        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The epoch value has Kind Unspecified, which ToLocalTime treats as UTC; e.g. 86400 is
            // 2 January 1970 00:00 UTC shifted into the local zone.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        static SecureString toSecureString(string str)
        {
            SecureString secureString = new SecureString();
            // Null or empty input still yields an empty, read-only SecureString.
            if (!String.IsNullOrEmpty(str))
            {
                foreach (var c in str)
                {
                    secureString.AppendChar(c);
                }
            }
            secureString.MakeReadOnly();
            return secureString;
        }
    }
}
