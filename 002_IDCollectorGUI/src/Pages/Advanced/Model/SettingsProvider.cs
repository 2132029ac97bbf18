/*
 * Keeps one shared copy of the general settings, loaded through DataManipulator the first time
 * Instance is read, and tells listeners when it changes. Restoring reloads the stored copy. Saving
 * writes it back and sends a reconfigure message to the engine over the pipe. Clearing the cache
 * sends a second message. A failed reply to either message comes back through HandlePipeResult and
 * becomes a text for OnPipeError.
 */
using System;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils.Pipe;

namespace IDCollectorGUI.Pages.Advanced.Model
{
	internal class SettingsProvider
	{
		#region members

		public GeneralSettings m_Settings = null;

		#endregion

		#region properties

		public GeneralSettings Settings
		{
			get { return m_Settings; }
			// Assigning through the setter raises OnSettingChange with null event args. The
			// constructor writes the field directly, so building the instance raises nothing.
			private set
			{
				m_Settings = value;
				if (OnSettingChange != null)
				{
					OnSettingChange(this, null);
				}
			}
		}
		#endregion

		#region constructor

		private SettingsProvider(GeneralSettings a_Settings)
		{
			m_Settings = a_Settings;
		}

		#endregion

		#region singleton implementation

		private static SettingsProvider m_Instance = null;

		public static SettingsProvider Instance
		{
			get
			{
				// Settings are loaded first so that getGeneralSettings returns the values just
				// read.
				if (m_Instance == null)
				{
					DataManipulator.Instance.loadGeneralSettings();
					m_Instance = new SettingsProvider(DataManipulator.Instance.getGeneralSettings());
				}

				return m_Instance;
			}
		}
		#endregion

		#region events

		public event EventHandler OnSettingChange;
		public event Action<string> OnPipeError;

		#endregion

		#region methods

		public void RestoreConfiguration()
		{
			DataManipulator.Instance.loadGeneralSettings();
			// The setter raises OnSettingChange even when the reload yields null; the error is
			// logged only afterwards.
			Settings = DataManipulator.Instance.getGeneralSettings();
			if (Settings == null)
			{
				Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, "Could not load settings", ELoggingMethod.This);
			}
		}
		public void SaveConfiguration()
		{
			//save settings
			DataManipulator.Instance.saveGeneralSettings(Settings);
			//let service know that settings have changed
			IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE",
				pipeData.pipeSignalMessageIDs.IDC_MSG_RECONF, HandlePipeResult));
			if (OnSettingChange != null)
			{
				OnSettingChange(this, null);
			}
		}

		internal void ClearCache()
		{
			IDCLibApi.Instance.SendMessage(new PipeMsg<bool>("ENGINE", pipeData.pipeSignalMessageIDs.IDC_MSG_CLEAR_CACHE,
				HandlePipeResult));
		}

		private void HandlePipeResult(PipeMsg msg, bool res, bool returnVal)
		{
			if (!res)
			{
				string sError = string.Empty;
				string sAction = string.Empty;
				// Only the message ID decides the wording. A failed IDC_MSG_RECONF gives "Failed
				// Saving settings" and a failed IDC_MSG_CLEAR_CACHE gives "Failed Clear cache".
				// The text is raised and logged only when OnPipeError has a subscriber.
				switch (msg.Message)
				{
					case pipeData.pipeSignalMessageIDs.IDC_MSG_RECONF:
						sAction = "Saving settings";
						break;
					case pipeData.pipeSignalMessageIDs.IDC_MSG_CLEAR_CACHE:
						sAction = "Clear cache";
						break;
					default:
						sAction = "Unexpected error occured";
						break;
				}

				sError = string.Format("Failed {0}", sAction);

				if (OnPipeError != null)
				{
					OnPipeError(sError);
					Logger.Instance.EnqueueMessage(ELoggerMessageType.ERROR, sError, ELoggingMethod.This);
				}
			}
		}
		#endregion

	}
}
