/*
 * A domain profile with a name, a comment, and two tables keyed by domain-controller address and
 * by identity-server name, where each key maps to a checked flag. One constructor reads all of
 * this from an IFwsetWrapper set, the UI reads and changes flags by key, and ToSet builds a new
 * set that keeps only the checked entries. DomainProfileCmp treats two profiles as equal when
 * their names are equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using NAC.MANAGEDWRAPPER;

namespace IDCollectorGUI.Utils.Data
{
    public class DomainProfile
    {
        private string m_sName;
        private string m_sComment;
        /// <summary>
        /// Key is the address string and value is a boxed bool. ToSet and GetDCStatus cast both
        /// back, so other types stored here through getDCs would break those casts.
        /// </summary>
        private Hashtable m_DCsAddresses;
        private Hashtable m_PDPsNames;

        public DomainProfile()
        {
            m_DCsAddresses = new Hashtable();
            m_PDPsNames = new Hashtable();
        }

        /// <summary>
        /// A null set leaves an empty profile with a null name and comment. Every address and name
        /// read from the set starts out checked (true).
        /// </summary>
        public DomainProfile(IFwsetWrapper profileSet)
        {
            m_DCsAddresses = new Hashtable();
            m_PDPsNames   = new Hashtable();
            if (profileSet == null)
                return;

            IFwsetWrapper nameWrapper = profileSet.Get("name");
            if (nameWrapper != null)
            {
                m_sName = nameWrapper.GetName(Encoding.UTF8);
            }

            IFwsetWrapper commentWrapper = profileSet.Get("comment");
            if (commentWrapper != null)
            {
                m_sComment = commentWrapper.GetName(Encoding.UTF8);
            }

            IFwsetWrapper DCListWrapper = profileSet.Get("domain_controllers");
            if (DCListWrapper == null)
                return;

            IFwsetWrapperIterator DCListWrapperIter = DCListWrapper.GetIter();
            IFwsetWrapper DCWrapper;
            IFwsetWrapper tempWrapper;
            String sAddress;
            while ((DCWrapper = DCListWrapperIter.Next()) != null)
            {
                tempWrapper = DCWrapper.Get("Address");
                sAddress    = tempWrapper.Name;

                // Hashtable.Add throws ArgumentException on a repeated key, so a duplicate address
                // in the set makes construction fail.
                m_DCsAddresses.Add(sAddress, true);
            }

            IFwsetWrapper PDPListWrapper = profileSet.Get("identity_servers");
            if (PDPListWrapper == null)
                return;

            IFwsetWrapperIterator PDPListWrapperIter = PDPListWrapper.GetIter();
            IFwsetWrapper PDPWrapper;

            while ((PDPWrapper = PDPListWrapperIter.Next()) != null)
            {
                IFwsetWrapper nameTempWrapper = PDPWrapper.Get("Name");
                String sNameWrapper = nameTempWrapper.Name;

                // A duplicate identity-server name also throws here, just as a duplicate address
                // does.
                m_PDPsNames.Add(sNameWrapper, true);
            }
        }

        public string Name 
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        public string Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }

        /// <summary>
        /// Clears the whole address table, not just the flags, so GetDCStatus returns false for
        /// every address afterwards.
        /// </summary>
        public void resetDCStatus()
        {
            m_DCsAddresses.Clear();
        }

        public void UpdateDCStatus(string sAddress, bool bChecked) 
        {
            // The indexer adds a missing address or overwrites an existing flag, so this never
            // throws on duplicates.
            m_DCsAddresses[sAddress] = bChecked;
        }

        /// <summary>
        /// Scans the whole table for an exact, case-sensitive string match. An address not in the
        /// table gives false.
        /// </summary>
        public bool GetDCStatus(string sAddress)
        {
            bool bChecked = false;

            foreach (DictionaryEntry pair in m_DCsAddresses)
            {
                string Key = (string)pair.Key;

                if (Key == sAddress)
                {
                    bChecked = (bool)pair.Value;
                }
            }
            return bChecked;
        }

        public void UpdateIdentityServerStatus(string sName, bool bChecked)
        {
            m_PDPsNames[sName] = bChecked;
        }

        /// <summary>
        /// Same lookup as GetDCStatus, but it stops at the first match. An unknown name gives
        /// false.
        /// </summary>
        public bool GetIdentityServerStatusByName(string sName)
        {
            bool bChecked = false;

            foreach (DictionaryEntry pair in m_PDPsNames)
            {
                string Key = (string)pair.Key;

                if (Key == sName)
                {
                    bChecked = (bool)pair.Value;
                    break;
                }
            }

            return bChecked;
        }

        public IFwsetWrapper ToSet()
        {
            IFwsetWrapper domainProfile = FwsetHelper.Instance.CreateFwset("");
            
            IFwsetWrapper DCListWrapper = FwsetHelper.Instance.CreateFwset("");
            foreach (var prop in m_DCsAddresses)
            {
                IFwsetWrapper DCWrapper = FwsetHelper.Instance.CreateFwset("");
                DictionaryEntry DCEntry = (DictionaryEntry)prop;
                var address = (string)DCEntry.Key;
                var check = (bool)DCEntry.Value;

                if (check)
                {
                    IFwsetWrapper AddressWrapper = FwsetHelper.Instance.CreateFwset(address);
                    DCWrapper.Set("Address", AddressWrapper);

                    DCListWrapper.Append("", DCWrapper);
                }
            }

            
            IFwsetWrapper PDPListWrapper = FwsetHelper.Instance.CreateFwset("");
            foreach (var prop in m_PDPsNames)
            {
                IFwsetWrapper PDPWrapper = FwsetHelper.Instance.CreateFwset("");
                DictionaryEntry PDPEntry = (DictionaryEntry)prop;
                var name = Convert.ToString(PDPEntry.Key.ToString());
                var check = Convert.ToBoolean(PDPEntry.Value);

                if (check)
                {
                    IFwsetWrapper NameWrapper = FwsetHelper.Instance.CreateFwset(name);
                    PDPWrapper.Set("Name", NameWrapper);

                    PDPListWrapper.Append("", PDPWrapper);
                }
            }
            
           
            // Uses the same keys the constructor reads, so a profile written here can be read back
            // by that constructor.
            domainProfile.Append("name", FwsetHelper.Instance.CreateFwset(m_sName));
            domainProfile.Append("comment", FwsetHelper.Instance.CreateFwset(m_sComment));
            domainProfile.Append("domain_controllers", DCListWrapper);
            domainProfile.Append("identity_servers", PDPListWrapper);

            return domainProfile;
        }

        public Hashtable getDCs()
        {
            return m_DCsAddresses;
        }
    }

    /// <summary>
    /// Equality and hashing both use Name alone, for example when removing duplicate profiles with
    /// Distinct. A profile whose Name is null throws NullReferenceException here.
    /// </summary>
    public class DomainProfileCmp : IEqualityComparer<DomainProfile>
    {    
        public bool Equals(DomainProfile p1, DomainProfile p2)
        {
            return p1.Name.Equals(p2.Name);
        }

        public int GetHashCode(DomainProfile p)
        {
            return p.Name.GetHashCode();
        }
    }

}
