/*
 * Mirrors the login-monitor values held in SettingsProvider.Instance.Settings into one check box
 * and four numeric boxes, and writes each edit straight back into that shared settings object.
 * PopulateForm pulls the values in at construction and again whenever the provider raises
 * OnSettingChange. Each control handler stores its value and then fires OnConfigurationChange so a
 * host can react. The numeric ValueChanged handlers are attached only after the first load, while
 * the check box handler is wired in InitializeComponent.
 */
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils;
using System;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    public partial class LoginsMonitorSettingsPage : UserControl, IConfigurationEditor
    {

        /// <summary>
        /// Loads the current settings into the controls before the handlers below are
        /// attached, so loading does not write back through them.
        /// </summary>
        public LoginsMonitorSettingsPage()
          : base()
        {
            InitializeComponent();
            PopulateForm();

            SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);

            // Typed digits wake the Save panel as they change, and a typed number is saved through
            // ValueChanged (see TypedNumber).
            this.numericUpDownAutoRefreshTime.ValueChanged += new System.EventHandler(this.numericUpDownAutoRefreshTime_ValueChanged);
            this.numericUpDownCacheTTL.ValueChanged += new System.EventHandler(this.numericUpDownCacheTTL_ValueChanged);
            this.numericUpDownEventExpirationTime.ValueChanged += new System.EventHandler(this.numericUpDownEventExpirationTime_ValueChanged);
            this.numericUpDownMonitorTime.ValueChanged += new System.EventHandler(this.numericUpDownMonitorTime_ValueChanged);
            TypedNumber.Watch(RaiseCfgChangeEvent, numericUpDownAutoRefreshTime, numericUpDownCacheTTL, numericUpDownEventExpirationTime, numericUpDownMonitorTime);

        }

        void Instance_OnSettingChange(object sender, EventArgs e)
        {
            PopulateForm();
        }

        /// <summary>
        /// Setting a NumericUpDown.Value outside its Minimum–Maximum range throws, so each catch
        /// runs the matching handler, which writes the control's current value back over the stored
        /// one. Example: a stored uiLoginEventTTL of 5 is below the minimum of 12, so the box keeps
        /// its value (1440 on first load) and 1440 is saved into the settings.
        /// </summary>
        private void PopulateForm()
        {
            // Its CheckedChanged handler is already attached at this point, so a changed value is
            // written back and announced; during construction OnConfigurationChange has no
            // subscribers yet.
            checkBoxIgnoreRevokedEvents.Checked = SettingsProvider.Instance.Settings.m_bLoginEventIgnoreRevoked;

            // load LoginEvent TTL parameters
            try
            {
                numericUpDownEventExpirationTime.Value = SettingsProvider.Instance.Settings.uiLoginEventTTL;
            }
            catch
            {
                numericUpDownEventExpirationTime_ValueChanged(this, null);
            }
            try
            {
                numericUpDownCacheTTL.Value = SettingsProvider.Instance.Settings.uiLoginEventCache;
            }
            catch
            {
                numericUpDownCacheTTL_ValueChanged(this, null);
            }
            try
            {
                numericUpDownAutoRefreshTime.Value = SettingsProvider.Instance.Settings.uiLoginEventAutoFlashTTL;
            }
            catch
            {
                numericUpDownAutoRefreshTime_ValueChanged(this, null);
            }
            try
            {
                numericUpDownMonitorTime.Value = SettingsProvider.Instance.Settings.uiMonitorTime;
            }
            catch
            {
                numericUpDownMonitorTime_ValueChanged(this, null);
            }

            // The flag only decides whether the fields can be edited; the values above are loaded
            // either way.
            EnableRecorderParamsEdit(SettingsProvider.Instance.Settings.m_bIsLoginEventOn);
        }

        private void checkBoxIgnoreRevokedEvents_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bLoginEventIgnoreRevoked = checkBoxIgnoreRevokedEvents.Checked;
            RaiseCfgChangeEvent();
        }

        private void numericUpDownEventExpirationTime_ValueChanged(object sender, EventArgs e)
        {
            // The box's Minimum keeps the value positive, so the cast to uint cannot go negative.
            SettingsProvider.Instance.Settings.uiLoginEventTTL = (uint)numericUpDownEventExpirationTime.Value;
            RaiseCfgChangeEvent();
        }

        private void numericUpDownCacheTTL_ValueChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiLoginEventCache = (uint)numericUpDownCacheTTL.Value;
            RaiseCfgChangeEvent();
        }

        private void numericUpDownAutoRefreshTime_ValueChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiLoginEventAutoFlashTTL = (uint)numericUpDownAutoRefreshTime.Value;
            RaiseCfgChangeEvent();
        }

        private void numericUpDownMonitorTime_ValueChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiMonitorTime = (uint)numericUpDownMonitorTime.Value;
            RaiseCfgChangeEvent();
        }

        /// <summary>
        /// Monitor time is not included, so it keeps the Enabled state set in the designer (true)
        /// whatever the flag is.
        /// </summary>
        private void EnableRecorderParamsEdit(bool a_bEnable)
        {
            numericUpDownAutoRefreshTime.Enabled = a_bEnable;
            numericUpDownCacheTTL.Enabled = a_bEnable;
            numericUpDownEventExpirationTime.Enabled = a_bEnable;
            checkBoxIgnoreRevokedEvents.Enabled = a_bEnable;
        }

        #region IConfigurationEditor Members

        public event EventHandler OnConfigurationChange;

        /// <summary>
        /// Does nothing when there are no subscribers; subscribers receive null EventArgs and must
        /// not read it.
        /// </summary>
        private void RaiseCfgChangeEvent()
        {
            if (OnConfigurationChange != null)
            {
                OnConfigurationChange(this, null);
            }
        }

        #endregion
    }
}
