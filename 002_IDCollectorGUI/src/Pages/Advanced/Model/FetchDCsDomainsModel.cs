/*
 * Pairs a domain name with a domain controller address in a settable data holder; the constructor
 * stores both values exactly as given, with no checks.
 */
using System;

namespace IDCollectorGUI.Pages.Advanced.Model
{
	public class FetchDCsDomainsModel
	{
		public string Domain
		{
			get
			{
				return m_sDomain;
			}
			set
			{
				m_sDomain = value;
			}
		}

		public string DcAddress
		{
			get
			{
				return m_sDcAddress;
			}
			set
			{
				m_sDcAddress = value;
			}
		}

		private string m_sDomain = String.Empty;
		private string m_sDcAddress = String.Empty;

		public FetchDCsDomainsModel(string a_sDomain, string a_sDcAddress)
		{
			m_sDomain = a_sDomain;
			m_sDcAddress = a_sDcAddress;
		}
	}
}
