/*
 * Hosts the settings screens: a tree on the left picks which child page the multi-page panel
 * shows, and a bottom panel offers Save Changes and Restore Configuration. Eight settings pages
 * report edits through one shared handler, which sets the unsaved flag and enables that panel.
 * Saving or restoring goes through the SettingsProvider singleton and clears the flag again. Pipe
 * errors from the provider are passed to PipeErrorNotifier with this page as the source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Advanced.Model;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Pages.Advanced.View.Settings;
using System.Threading;
using IDCollectorGUI.Utils.Data;

namespace IDCollectorGUI.Pages.Advanced.View
{
	public partial class AdvancedPage :UserControl
	{
		/// <summary>
		/// Set by any settings page edit and cleared by SaveCfgChanges or RestoreCfg. It decides
		/// whether the save panel is enabled each time a tree node is selected.
		/// </summary>
		private bool m_bUnsavedCfgChanges = false;

		public bool UnsavedCfgChanges {get { return m_bUnsavedCfgChanges; }}

		public AdvancedPage()
		{
			InitializeComponent();

			// Nodes[1] is the Settings node built in the designer, so Cloud Services is removed
			// from under it. Its page stays in the dictionary but can no longer be chosen from the
			// tree.
			if (!DataManipulator.Instance.getIsInfinityIdentityEnabled())
			{
				treeViewTabs.Nodes[1].Nodes.RemoveByKey("NodeCloudSettings");
			}

			treeViewTabs.ExpandAll();

			IdentityReportingPage settingsPage = new IdentityReportingPage();
			DebuggingPage debuggingPage = new DebuggingPage();
			ISEPage isePage = new ISEPage();
			eDirectoryPage eDirPage = new eDirectoryPage();
			LoginsMonitorSettingsPage loginsMonitorSettingsPage = new LoginsMonitorSettingsPage();
			DomainNameDictionaryPage domainNameDictionaryPage = new DomainNameDictionaryPage();
			ActiveDirectoryDiscoveryPage activeDirectoryDiscoveryPage = new ActiveDirectoryDiscoveryPage();
			DirectorySyncSettingsPage directorySyncSettingsPage = new DirectorySyncSettingsPage();

			settingsPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			debuggingPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			isePage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			eDirPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			loginsMonitorSettingsPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			domainNameDictionaryPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			activeDirectoryDiscoveryPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
			directorySyncSettingsPage.OnConfigurationChange += cfgEditor_OnConfigurationChange;
				
			//setup activity log, identity reporting and debugging pages.
			multiPagePanelAdvancedScreens.Pages = 
			new Dictionary<string, Control>{
				{ "Activity Log", new ActivityLogPage() },
				{ "Identity Reporting", settingsPage },
				{ "Debugging", debuggingPage },
				{ "ISE Servers", isePage },
				{ "eDirectory", eDirPage },
				{ "Logins Monitor", loginsMonitorSettingsPage },
				{ "Domain Name Dictionary", domainNameDictionaryPage },
				{ "Periodic AD Discovery", activeDirectoryDiscoveryPage },
				{"Cloud Services", directorySyncSettingsPage}
			};
			
			// The dictionary keys match the tree node texts that ShowPage receives. Selecting the
			// first node only after Pages is set runs AfterSelect, which opens Activity Log and
			// hides the save panel.
			treeViewTabs.SelectedNode = treeViewTabs.Nodes[0];

			this.VisibleChanged += new EventHandler(AdvancedPage_VisibleChanged);
            SettingsProvider.Instance.OnPipeError += x => PipeErrorNotifier.RaiseNotification(this, x);
		}

		void cfgEditor_OnConfigurationChange(object sender, EventArgs e)
		{
			panelCfgChanges.Enabled = true;
			m_bUnsavedCfgChanges = true;
		}

		void AdvancedPage_VisibleChanged(object sender, EventArgs e)
		{
			// When the control is enabled, the page shown last is reactivated; otherwise every
			// child page is deactivated.
			if (this.Enabled)
			{
				multiPagePanelAdvancedScreens.ActivateLastSelected();
			}
			else
			{
				multiPagePanelAdvancedScreens.DeactivateAll();
			}
		}

		private void treeViewTabs_AfterSelect(object sender, TreeViewEventArgs e)
		{

			// The save panel is hidden only for Activity Log. For every other node it is shown,
			// and it is enabled only while there are unsaved edits. The Settings parent node has
			// no page of its own, so it opens Identity Reporting.
			panelCfgChanges.Visible = !e.Node.Text.Equals("Activity Log");
			panelCfgChanges.Enabled = m_bUnsavedCfgChanges;

			if (!e.Node.Text.Equals("Settings"))
			{
				multiPagePanelAdvancedScreens.ShowPage(e.Node.Text);
			}
			else
			{
				multiPagePanelAdvancedScreens.ShowPage("Identity Reporting");
			}
		}

		private void buttonSaveChanges_Click(object sender, EventArgs e)
		{
			SaveCfgChanges();
		}

		public void SaveCfgChanges()
		{
			// Disabling the panel and clearing the flag returns the page to its no-edits state
			// until the next OnConfigurationChange.
			SettingsProvider.Instance.SaveConfiguration();
			panelCfgChanges.Enabled = false;
			m_bUnsavedCfgChanges = false;
		}

		private void buttonRestoreCfg_Click(object sender, EventArgs e)
		{
			RestoreCfg();
		}

		public void RestoreCfg()
		{
			// Reloading replaces the shared settings and raises OnSettingChange, after which the
			// page returns to its no-edits state.
			SettingsProvider.Instance.RestoreConfiguration();
			panelCfgChanges.Enabled = false;
			m_bUnsavedCfgChanges = false;
		}
	}
}
