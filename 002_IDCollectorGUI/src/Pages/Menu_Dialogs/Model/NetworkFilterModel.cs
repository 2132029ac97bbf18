/*
 * Holds one network filter entry, made of an address with an optional prefix length plus a
 * comment, and can clone and validate it. Validate reports each rejection by raising
 * OnNetworkValidityUpdate with a message and returning false, so a caller subscribes to get the
 * reason.
 */
using IDCollectorGUI.Utils;
using System;
using System.Linq;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    public class NetworkFilterModel : ICloneable
    {
        /// <summary>
        /// Both fields start empty rather than null, so Clone and Validate can call string methods
        /// on a fresh instance.
        /// </summary>
        private string m_sNetwork = string.Empty;
        private string m_sComment = string.Empty;

        public event Action<string> OnNetworkValidityUpdate;

        public string Network
        {
            get { return m_sNetwork; }
            set { m_sNetwork = value; }
        }
        public string Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }

        /// <summary>
        /// Clones an instance
        /// </summary>
        /// <returns>cloned instance</returns>
        public object Clone()
        {
            // The clone gets the same text; subscribers to OnNetworkValidityUpdate are not carried
            // over.
            NetworkFilterModel retVal = new NetworkFilterModel()
            {
                Network = string.Copy(this.Network),
                Comment = string.Copy(this.Comment)
            };
            return retVal;
        }

        /// <summary>
        /// Validates the network is ok 1.1.1.1 or 1.1.1.1/24
        /// </summary>
        /// <param name="a_bAddDefaultMask">mask was absant, default added</param>
        public bool Validate(out bool a_bAddDefaultMask)
        {
            string l_sIP = "";
            string l_sMask = "";
            a_bAddDefaultMask = false;

            //check for mask
            if (Network.Contains('/'))
            {

                string[] splitted = Network.Split('/');
                if (splitted.Length != 2)
                {
                    RaiseNetworkValidityChange("Bad network format");
                    return false;
                }
                l_sIP = splitted[0];
                l_sMask = splitted[1];
            }
            else
            {
                l_sIP = Network;
                // With no slash, the whole text is the address and the mask defaults to 32, one
                // host; the out flag tells the caller a default was supplied.
                a_bAddDefaultMask = true;
                l_sMask = "32";
            }

            l_sIP = l_sIP.Trim();
            l_sMask = l_sMask.Trim();

            //validate IP is valid
            if (!SharedUtils.VerifyIP(l_sIP))
            {
                RaiseNetworkValidityChange("Network IP address is invalid");
                return false;
            }

            //validate mask is valid
            int iMask;
            // TryParse accepts a sign, so '-1' parses and is then rejected by the range check.
            bool bRes = Int32.TryParse(l_sMask, out iMask);
            if (!bRes)
            {
                RaiseNetworkValidityChange("Unable to parse mask " + l_sMask);
                return false;
            }
            // 0 and 32 pass; 33 fails.
            if (iMask < 0 || iMask > 32)
            {
                RaiseNetworkValidityChange("Mask length of " + iMask.ToString() + " is illegal.");
                return false;
            }
            return true;
        }

        private void RaiseNetworkValidityChange(string a_sError)
        {
            //raise the invalid event 
            Action<string> handler = this.OnNetworkValidityUpdate;
            if (handler != null)
            {
                handler(a_sError);
            }
        }
    }
}
