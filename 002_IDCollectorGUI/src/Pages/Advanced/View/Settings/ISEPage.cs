/*
 * Keeps the ISE settings in SettingsProvider and this page's keepalive box and two check boxes in
 * step. The constructor fills the controls, then subscribes so that any later settings change
 * refills them. Each control's change handler writes its value back to the shared settings and
 * raises OnConfigurationChange.
 */
using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    /// <summary>
    /// Settings page of the ISE sources: the session keepalive (minutes) and the two group flags.
    /// </summary>
    public partial class ISEPage : UserControl, IConfigurationEditor
    {
        public ISEPage()
        {
            InitializeComponent();
            PopulateForm();
            // Subscribed only after the first fill, so building the page does not react to its own
            // initial load.
            SettingsProvider.Instance.OnSettingChange += new EventHandler(Instance_OnSettingChange);
        }

        void Instance_OnSettingChange(object sender, EventArgs e)
        {
            PopulateForm();
        }

        private void PopulateForm()
        {
            try
            {
                // The NumericUpDown Value setter throws ArgumentOutOfRangeException when the
                // stored number is outside Minimum..Maximum.
                numericUpDownKeepalive.Value = SettingsProvider.Instance.Settings.uiIseKeepalive;
            }
            catch
            {
                // Out of the control's range: the control's value is written back, as on
                // eDirectoryPage.
                numericUpDownKeepalive_ValueChanged(this, null);
            }
            checkBoxSendLdapGroups.Checked = SettingsProvider.Instance.Settings.m_bIseSendLdapGroups;
            checkBoxFilterEmptySecurityGroups.Checked = SettingsProvider.Instance.Settings.m_bIseFilterEmptySecurityGroups;
        }

        #region IConfigurationEditor Members
        public event EventHandler OnConfigurationChange;

        private void RaiseCfgChangeEvent()
        {
            // With no subscribers the event is null, so the check skips the call; the sender is
            // this page and the args are null.
            if (OnConfigurationChange != null)
                OnConfigurationChange(this, null);
        }
        #endregion

        private void numericUpDownKeepalive_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToUInt32 rounds to the nearest whole number, halves to even, so 2.5 becomes
            // 2.
            SettingsProvider.Instance.Settings.uiIseKeepalive = Convert.ToUInt32(numericUpDownKeepalive.Value);
            RaiseCfgChangeEvent();
        }

        private void checkBoxSendLdapGroups_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIseSendLdapGroups = checkBoxSendLdapGroups.Checked;
            RaiseCfgChangeEvent();
        }

        private void checkBoxFilterEmptySecurityGroups_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIseFilterEmptySecurityGroups = checkBoxFilterEmptySecurityGroups.Checked;
            RaiseCfgChangeEvent();
        }
    }
}
