/*
 * Backs an add-or-edit form for a Cisco ISE identity source by wrapping one ISEServerModel and
 * checking its fields before saving. The constructor decides whether the server is new and records
 * the original name and host, so later checks can tell an edit from a conflict with another stored
 * ISE source. ValidateInput runs every check in one pass and reports each failure through the
 * matching event, so the form can mark all bad fields at once. The key-changed flags are set by
 * the caller and decide whether empty keys are rejected.
 */
using System;
using System.Linq;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
	public class AddEditISEModel
	{
		private ISEServerModel m_ISEServer;

		private bool m_bIsNewServer;

		/// <summary>
		/// Stays empty for a new server, so any non-empty name counts as changed and is checked for
		/// duplicates.
		/// </summary>
		private string m_sOldName = string.Empty;

		private string m_sOldAddress = string.Empty;

		private Utils.Pipe.IDCLibApi m_ServiceApi;

		public ISEServerModel ISEServer
		{
			get { return this.m_ISEServer; }
			set { this.m_ISEServer = value; }
		}

		public bool IsNewServer
		{
			get { return this.m_bIsNewServer; }
			set { this.m_bIsNewServer = value; }
		}

		public string OldName
		{
			get { return this.m_sOldName; }
		}

		public bool NameChanged
		{
			get
			{
				// Compares with the name captured at construction. For example, editing "ise1" and
				// typing "ise1" again gives false, so the server is not flagged as a duplicate of
				// itself.
				return !this.m_sOldName.Equals(ISEServer.Name);
			}
		}

		public string OldAddress
		{
			get { return this.m_sOldAddress; }
		}

		public bool AddressChanged
		{
			get
			{
				return !this.m_sOldAddress.Equals(this.ISEServer.Host);
			}
		}

		private bool m_bClientKeyChanged = false;

		public bool ClientKeyChanged
		{
			get { return this.m_bClientKeyChanged; }
			set { this.m_bClientKeyChanged = value; }
		}

		private bool m_bServerKeyChanged = false;

		public bool ServerKeyChanged
		{
			get { return this.m_bServerKeyChanged; }
			set { this.m_bServerKeyChanged = value; }
		}

		public event Action<object, string> OnServerNameValidityUpdate;

		public event Action<object, string> OnServerIPValidityUpdate;

		public event Action<object, string> OnServerSecondaryNodeValidityUpdate;

		public event Action<object, string> OnClientMachineValidityUpdate;

		public event Action<object, string> OnServerCertValidityUpdate;

		public event Action<object, string> OnServerKeyValidityUpdate;

		public event Action<object, string> OnClientCertValidityUpdate;

		public event Action<object, string> OnClientKeyValidityUpdate;

		public AddEditISEModel(ISEServerModel a_Server)
		{
			this.m_ServiceApi = Utils.Pipe.IDCLibApi.Instance;
			// A null argument means the form is adding a server; otherwise the given model is
			// edited in place rather than copied.
			this.m_bIsNewServer = (a_Server == null);

			if (IsNewServer)
			{
				this.m_ISEServer = new ISEServerModel();
			}
			else
			{
				this.m_ISEServer = a_Server;
				this.m_sOldName = a_Server.Name;
				this.m_sOldAddress = a_Server.Host;
			}
		}

		internal bool checkNameExist(String name)
		{
			try
			{
				// First throws when no stored ISE source has this name, and the catch turns that,
				// or any other exception, into false.
				IdentitySourceModel tmp = DataManipulator.Instance.getIdentitySourcesByType(IdentitySourceType.CiscoISE).First(x => x.Name.Equals(name));
			}
			catch
			{
				return false;
			}
			return true;
		}

		public bool checkIpExists(String ip)
		{
			try
			{
				// Works like checkNameExist but matches on Host. Host comparison is case-sensitive
				// here, the same as name matching.
				IdentitySourceModel tmp = DataManipulator.Instance.getIdentitySourcesByType(IdentitySourceType.CiscoISE).First(x => x.Host.Equals(ip));
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Does not stop at the first failure, so several events can fire in one call. The name
		/// event can fire twice, once for an empty name and once for a duplicate. Returns true only
		/// if no check failed.
		/// </summary>
		public bool ValidateInput()
		{
			bool valid = true;
			if (String.IsNullOrEmpty(ISEServer.Name))
			{
				if (this.OnServerNameValidityUpdate != null)
				{
					this.OnServerNameValidityUpdate(this, "Host name can not be empty");
				}
				valid = false;
			}
			if (NameChanged && checkNameExist(ISEServer.Name))
			{
				if (this.OnServerNameValidityUpdate != null)
				{
					this.OnServerNameValidityUpdate(this, "Host name already exists");
				}
				valid = false;
			}
			if (String.IsNullOrEmpty(ISEServer.Host))
			{
				if (this.OnServerIPValidityUpdate != null)
				{
					this.OnServerIPValidityUpdate(this, "Address can not be empty");
				}
				valid = false;
			}
			if (SharedUtils.VerifyIP(ISEServer.Host))
			{
				if (this.OnServerIPValidityUpdate != null)
				{
					this.OnServerIPValidityUpdate(this, "Please enter a valid FQDN");
				}
				valid = false;
			}
			if (SharedUtils.VerifyIP(ISEServer.SecondaryNode))
			{
				if (this.OnServerSecondaryNodeValidityUpdate != null)
				{
					this.OnServerSecondaryNodeValidityUpdate(this, "Please enter a valid FQDN");
				}
				valid = false;
			}
			// Skips the duplicate check when the host is unchanged, so an existing server keeps
			// its own address.
			if(AddressChanged && checkIpExists(ISEServer.Host))
			{
				if (this.OnServerIPValidityUpdate != null)
				{
					this.OnServerIPValidityUpdate(this, "IP already exists");
				}
				valid = false;
			}
			if (String.IsNullOrEmpty(ISEServer.ClientMachineName))
			{
				if (this.OnClientMachineValidityUpdate != null)
				{
					this.OnClientMachineValidityUpdate(this, "Username can't be empty");
				}
				valid = false;
			}
            if (!System.IO.File.Exists(ISEServer.ServerCertPath))
			{
				if (this.OnServerCertValidityUpdate != null)
				{
					this.OnServerCertValidityUpdate(this, "Server cert file does not exist");
				}
				valid = false;
			}
			// An empty key fails only when the caller set ServerKeyChanged, so an edit that leaves
			// the key alone passes. A new server also passes with an empty key unless the flag was
			// set.
			if (ServerKeyChanged && String.IsNullOrEmpty(ISEServer.ServerCertKey))
			{
				if (this.OnServerKeyValidityUpdate != null)
				{
					this.OnServerKeyValidityUpdate(this, "Server shared secrect can't be empty");
				}
				valid = false;
			}
			// Password-based servers need no client certificate or client key, so both client
			// checks are skipped for them.
			if (!ISEServer.IsPassBased)
			{
				if (!System.IO.File.Exists(ISEServer.ClientCertPath))
				{
					if (this.OnClientCertValidityUpdate != null)
					{
						this.OnClientCertValidityUpdate(this, "Client cert file does not exist");
					}
					valid = false;
				}
				if (ClientKeyChanged && String.IsNullOrEmpty(ISEServer.ClientCertKey))
				{
					if (this.OnClientKeyValidityUpdate != null)
					{
						this.OnClientKeyValidityUpdate(this, "Server shared secrect can't be empty");
					}
					valid = false;
				}
			}
			return valid;
		}
	}
}
