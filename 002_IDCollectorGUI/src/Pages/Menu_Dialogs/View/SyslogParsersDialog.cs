using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The syslog parsers in the list of DomainsDialog; New and Edit open AddEditPaserDialog. The
    /// service refuses to delete a parser that a syslog server uses.
    /// </summary>
    public class SyslogParsersDialog : DomainsDialog
    {
        public SyslogParsersDialog()
            : base("Syslog Parser")
        {
            Manager.OnParsersUpdate += new EventHandler(DomainsManager_OnDomainsChange);
            Manager.OnDeleteParserFailure += ShowDeleteFailure;
            Manager.OnPipeError += Manager_OnPipeError;
            FormClosed += (s, e) =>
            {
                Manager.OnParsersUpdate -= DomainsManager_OnDomainsChange;
                Manager.OnDeleteParserFailure -= ShowDeleteFailure;
                Manager.OnPipeError -= Manager_OnPipeError;
            };
            UpdateDomains();
        }

        private static SyslogParsersManager Manager
        {
            get { return SyslogParsersManager.Instance; }
        }

        protected override IList Items
        {
            get { return Manager.Parsers.ToList(); }
        }

        private SyslogParserModel GetParser(string a_sName)
        {
            return Manager.Parsers.First(x => x.Name == a_sName);
        }

        protected override void buttonNewServer_Click(object sender, EventArgs e)
        {
            using (AddEditPaserDialog dlg = new AddEditPaserDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Manager.AddParser(dlg.Model);
                }
            }
        }

        protected override void buttonEditServer_Click(object sender, EventArgs e)
        {
            // AddEditPaserDialog edits the parser it is given, so it gets a copy: Cancel leaves the
            // listed parser as it was.
            using (AddEditPaserDialog dlg = new AddEditPaserDialog(GetParser(sSelectedDomain).Clone()))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Manager.AddParser(dlg.Model);
                }
            }
        }

        protected override void DeleteItem(string a_sName)
        {
            Manager.DeleteParser(GetParser(a_sName));
        }
    }
}
