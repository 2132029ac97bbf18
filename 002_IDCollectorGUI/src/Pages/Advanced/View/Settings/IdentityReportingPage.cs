using System;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Advanced.Model;

namespace IDCollectorGUI.Pages.Advanced.View.Settings
{
    public partial class IdentityReportingPage : UserControl, IConfigurationEditor
    {
        // ctor
        public IdentityReportingPage()
        {
            InitializeComponent();
            // Populated before handlers are attached below, so the initial values do not raise
            // change events for the TTL text.
            PopulteForm();

            SettingsProvider.Instance.OnSettingChange += Instance_OnSettingChange;
            // Typed text wakes the Save panel as it changes, and a typed number is saved through
            // ValueChanged (see TypedNumber).
            numericUpDownAssocTTL.ValueChanged += numericUpDownAssocTTL_ValueChanged;
            numericUpDownCacheTTL.ValueChanged += numericUpDownCacheTTL_ValueChanged;
            TypedNumber.Watch(RaiseCfgChangeEvent, numericUpDownAssocTTL, numericUpDownCacheTTL);
        }

        private void Instance_OnSettingChange(object sender, EventArgs e)
        {
            PopulteForm();
        }

        // populate the form elements with data from the services
        private void PopulteForm()
        {
            // populate numeric up/down controls
            // if we can read the settings - do so, otherwise - issue the change event, so default values kick in
            try
            {
                numericUpDownAssocTTL.Value = (decimal)SettingsProvider.Instance.Settings.uiAssocTTL;
            }
            catch
            {
                // Reading failed, so the control's designer default (720) is written back into the
                // settings.
                numericUpDownAssocTTL_ValueChanged(this, null);
            }
            try
            {
                numericUpDownCacheTTL.Value = (decimal)(SettingsProvider.Instance.Settings.uiReportDelay);
            }
            catch
            {
                // Same fallback; the designer default of 300 is saved.
                numericUpDownCacheTTL_ValueChanged(this, null);
            }

            // check box controls - machine identities
            checkBoxIgnoreMachines.Tag = false; // ensures that check event will not be handled when populating it
            checkBoxIgnoreMachines.Checked = SettingsProvider.Instance.Settings.m_bIgnoreMachines;
            // The handler still runs while Tag is false, so enabling of the source boxes and the
            // saved flag follow the loaded value.
            checkBoxIgnoreMachines.Tag = true; // after population has ended - change event will be handled
            checkBoxIgnoreMachinesAD.Checked = SettingsProvider.Instance.Settings.m_bIgnoreMachinesAD;
            checkBoxIgnoreMachinesISE.Checked = SettingsProvider.Instance.Settings.m_bIgnoreMachinesISE;
            checkBoxIgnoreMachinesSyslog.Checked = SettingsProvider.Instance.Settings.m_bIgnoreMachinesSyslog;

            // ignore RDP events from DCs
            checkBoxIgnoreRDP.Checked = SettingsProvider.Instance.Settings.m_bIgnoreRDP;
        }

        // when the user presses clear cache button
        // a specific pipe message will be issued in order to invoke cache clearance in the services
        private void buttonClearCache_Click(object sender, EventArgs e)
        {
            SettingsProvider.Instance.ClearCache();
        }

        #region Ignore machines
        private void checkBoxIgnoreMachines_CheckedChanged(object sender, EventArgs e)
        {
            // Tag is the guard set by PopulteForm and UpdateIgnoreMachinesState; the designer
            // starts it true so user clicks cascade.
            if ((bool)checkBoxIgnoreMachines.Tag) // if check occurred by the user interaction - if  tag == true
            {
                // update check box controls
                checkBoxIgnoreMachinesAD.Checked = checkBoxIgnoreMachines.Checked;
                checkBoxIgnoreMachinesISE.Checked = checkBoxIgnoreMachines.Checked;
                checkBoxIgnoreMachinesSyslog.Checked = checkBoxIgnoreMachines.Checked;
            }

            // related controls should be active if this setting is chosen, otherwise nothing to configured individually
            checkBoxIgnoreMachinesAD.Enabled = checkBoxIgnoreMachines.Checked;
            checkBoxIgnoreMachinesISE.Enabled = checkBoxIgnoreMachines.Checked;
            checkBoxIgnoreMachinesSyslog.Enabled = checkBoxIgnoreMachines.Checked;

            // set corresponding field
            SettingsProvider.Instance.Settings.m_bIgnoreMachines = checkBoxIgnoreMachines.Checked;

            // raise change event
            RaiseCfgChangeEvent();
        }

        private void UpdateIgnoreMachinesState()
        {
            // Clearing the last source box unchecks the parent without cascading, which also
            // disables the three source boxes.
            if (!(checkBoxIgnoreMachinesAD.Checked || checkBoxIgnoreMachinesISE.Checked || checkBoxIgnoreMachinesSyslog.Checked))
            {
                checkBoxIgnoreMachines.Tag = false; // ensures that check event will not be handled
                checkBoxIgnoreMachines.Checked = false;
                checkBoxIgnoreMachines.Tag = true; // after population has ended - change event will be handled
            }
        }

        private void checkBoxIgnoreMachinesAD_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIgnoreMachinesAD = checkBoxIgnoreMachinesAD.Checked;
            UpdateIgnoreMachinesState();

            RaiseCfgChangeEvent();
        }

        private void checkBoxIgnoreMachinesISE_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIgnoreMachinesISE = checkBoxIgnoreMachinesISE.Checked;
            UpdateIgnoreMachinesState();

            RaiseCfgChangeEvent();
        }

        private void checkBoxIgnoreMachinesSyslog_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIgnoreMachinesSyslog = checkBoxIgnoreMachinesSyslog.Checked;
            UpdateIgnoreMachinesState();

            RaiseCfgChangeEvent();
        }
        #endregion


        // general - ignore RDP events from DCs
        private void checkBoxIgnoreRDP_CheckedChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.m_bIgnoreRDP = checkBoxIgnoreRDP.Checked;
            RaiseCfgChangeEvent();
        }

        // change association time-to-live
        private void numericUpDownAssocTTL_ValueChanged(object sender, EventArgs e)
        {
            // Cast is in range: the controls allow 1 to 1000000, all of which fit in uint.
            SettingsProvider.Instance.Settings.uiAssocTTL = (uint)numericUpDownAssocTTL.Value;
            RaiseCfgChangeEvent();
        }

        // change cache time-to-live
        private void numericUpDownCacheTTL_ValueChanged(object sender, EventArgs e)
        {
            SettingsProvider.Instance.Settings.uiReportDelay = (uint)numericUpDownCacheTTL.Value;
            RaiseCfgChangeEvent();
        }

        #region IConfigurationEditor events
        public event EventHandler OnConfigurationChange;
        private void RaiseCfgChangeEvent()
        {
            // notify registered clients
            if (null != OnConfigurationChange)
            {
                OnConfigurationChange(this, null);
            }
        }
        #endregion
    }
}
