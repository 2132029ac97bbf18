/*
 * Edits one syslog server held by an AddEditSyslogServerModel. The constructor fills the controls
 * from the model's SyslogServer, then subscribes to the model's validity events and to the parser
 * manager's update event. Most control change handlers write the new value straight back into
 * SyslogServer, and the name, IP and parser handlers also clear that control's error mark. The
 * model's validity events set error marks on the matching controls. OK re-reads the parser from
 * the combo and keeps the dialog open when validation fails, while Server gives the caller the
 * edited object.
 */
namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    using System;

    using System.Windows.Forms;

    using IDCollectorGUI.UI_Infrastructure;
    using IDCollectorGUI.Pages.Identity_Sources.Model;
    using IDCollectorGUI.Properties;

    public partial class AddSyslogServer: ObjectDialog
    {
        #region Members

        
        private AddEditSyslogServerModel Model;

        #endregion 

        #region C'tors / D'tors

        public AddSyslogServer(AddEditSyslogServerModel a_Model)
            : base("Syslog Server Name", FirstActiveControl.TextBoxName)
        {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();

            // NumericUpDown's default maximum is 100, so the full 1 to 65535 range has to be in
            // place before DisplayServerData writes the stored port.
            numericPort.Maximum = UInt16.MaxValue;
            numericPort.Minimum = 1;

            // Raising Minimum to 1 above already fired ValueChanged while Model was still null,
            // which is why numericPort_ValueChanged checks for null.
            this.Model = a_Model;

            this.Text = this.Model.IsNewServer ? "New Syslog Server" : "Syslog Server";
            labelDialogTitle.Text = this.Text;

            DisplayServerData();
            ModelEventsSubscription();
        }

        public AddSyslogServer()
            : this(new AddEditSyslogServerModel(null))
        {
        }

        private void ModelEventsSubscription()
        {
            this.Model.OnParserValidityUpdate += new Action<string>(Model_OnParserValidityUpdate);
            this.Model.OnServerIPPortValidityUpdate += new Action<string>(Model_OnServerIPPortValidityUpdate);
            this.Model.OnServerNameValidityUpdate += new Action<string>(Model_OnServerNameValidityUpdate);
            this.Model.OnServerIPValidityUpdate += new Action<string>(Model_OnServerIPValidityUpdate);
            this.Model.OnServerPortValidityUpdate += new Action<string>(Model_OnServerPortValidityUpdate);
            this.Model.OnPipeError += new Action<string>(Model_OnPipeError);

            // This subscription on the shared manager is the only path that refills the parser
            // combo after the dialog opens.
            SyslogParsersManager.Instance.OnParsersUpdate += new EventHandler(Instance_OnParsersUpdate);
        }

        void Instance_OnParsersUpdate(object sender, EventArgs e)
        {
            ComboBoxUpdater.Update(comboBoxParser, SyslogParsersManager.Instance.ParsersUidNameMap.Values, this);
        }

        #endregion

        #region Event Handlers
        
        void Model_OnPipeError(string obj)
        {
        }

        void Model_OnServerPortValidityUpdate(string obj)
        {
            errorProvider.SetError(numericPort, obj);
        }

        /// <summary>
        /// One message marks both the IP box and the port box, and an empty message clears both.
        /// </summary>
        void Model_OnServerIPPortValidityUpdate(string obj)
        {
            errorProvider.SetError(textBoxIP, obj);
            errorProvider.SetError(numericPort, obj);
        }

        void Model_OnParserValidityUpdate(string obj)
        {
            errorProvider.SetError(comboBoxParser, obj);
        }

        void Model_OnServerNameValidityUpdate(string arg2)
        {
            errorProvider.SetError(textBoxObjectName, arg2);
        }

        void Model_OnServerIPValidityUpdate(string arg2)
        {
            errorProvider.SetError(textBoxIP, arg2);
        }

        #endregion 

        #region Helper Methods

        private void DisplayServerData()
        {
            textBoxObjectName.Text = this.Model.SyslogServer.Name;
            // An empty stored comment leaves the comment box as the base dialog set it.
            if (!this.Model.SyslogServer.Comment.Equals(String.Empty))
                textBoxObjectComment.Text = this.Model.SyslogServer.Comment;
            textBoxIP.Text = this.Model.SyslogServer.Host;
            numericPort.Text = this.Model.SyslogServer.Port.ToString();
            textBoxSite.Text = this.Model.SyslogServer.Site;

            ComboBoxUpdater.Update(comboBoxParser, SyslogParsersManager.Instance.ParsersUidNameMap.Values, null);
            // Selects the stored parser by its uid, and only when the manager still knows that
            // uid.
            if (SyslogParsersManager.Instance.ParsersUidNameMap.ContainsKey(this.Model.SyslogServer.ParserUid))
                comboBoxParser.SelectedItem = SyslogParsersManager.Instance.ParsersUidNameMap[this.Model.SyslogServer.ParserUid];
            // A uid of zero or less falls back to the manager's first parser and writes its uid
            // into the model. Because the combo is sorted, that parser need not be the top item.
            if ((this.Model.SyslogServer.ParserUid <= 0) && (SyslogParsersManager.Instance.Parsers.Count > 0))
            {
                comboBoxParser.SelectedItem = SyslogParsersManager.Instance.Parsers[0].Name;
                this.Model.SyslogServer.ParserUid = SyslogParsersManager.Instance.Parsers[0].Uid;
            }
        }
        #endregion

        #region Events Handlers
        private void enableEditing(bool a_bEnable)
        {

            textBoxObjectName.Enabled = a_bEnable;
            textBoxObjectComment.Enabled = a_bEnable;
            buttonOK.Enabled = a_bEnable;

            textBoxIP.Enabled = a_bEnable;
            textBoxSite.Enabled = a_bEnable;
            buttonAddParser.Enabled = a_bEnable;
        }

        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxObjectName, "");
            // Text equal to m_sEmptyNameStr is not copied, so the model keeps its previous name,
            // but the error mark is cleared either way.
            if (!textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                this.Model.SyslogServer.Name = textBoxObjectName.Text;
            }
        }

        private void comboBoxDomain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            errorProvider.SetError(comboBoxParser, "");
            // The uid is looked up from the shown name, so two parsers with the same name map to
            // one uid.
            this.Model.SyslogServer.ParserUid = SyslogParsersManager.Instance.GetParserUid(comboBoxParser.Text);
            toolTipDomain.SetToolTip(comboBoxParser, comboBoxParser.Text);
        }


        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
           
            if (!textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                this.Model.SyslogServer.Comment = textBoxObjectComment.Text;
            }
        }

        private void textBoxSite_TextChanged(object sender, EventArgs e)
        {
            this.Model.SyslogServer.Site = textBoxSite.Text;
        }

        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxIP, "");
            this.Model.SyslogServer.Host = textBoxIP.Text;
        }
        #endregion

        #region Button Event Handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The shown parser, also when a refill of the combo chose it rather than the user.
            this.Model.SyslogServer.ParserUid = SyslogParsersManager.Instance.GetParserUid(comboBoxParser.Text);
            // Setting DialogResult to None cancels the close and leaves the dialog open for
            // corrections.
            if (!Model.ValidateServerDetails(false))
            {
                DialogResult = DialogResult.None;
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the same object the dialog edited in place, not a copy made at OK.
        /// </summary>
        public SyslogServerModel Server { get { return Model.SyslogServer; } }
       

        #endregion

        #region Add Parser
        private void pictureBoxAddParser_Click(object sender, EventArgs e)
        {
            Menu_Dialogs.View.AddEditPaserDialog ap = new Pages.Menu_Dialogs.View.AddEditPaserDialog();
            // The combo is not refilled here; only the manager's OnParsersUpdate event does that.
            if (ap.ShowDialog() == DialogResult.OK)
                SyslogParsersManager.Instance.AddParser(ap.Model);
        }

        #endregion

        private void numericPort_ValueChanged(object sender, EventArgs e)
        {
            // The cast to uint cannot go negative because Minimum is 1.
            if(this.Model != null)
                Model.SyslogServer.Port = (uint) numericPort.Value;
        }


    }
}
