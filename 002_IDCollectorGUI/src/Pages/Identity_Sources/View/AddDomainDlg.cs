/*
 * Runs the dialog for adding a domain, or for editing one chosen by name, on top of an
 * AddDomainModel. Text boxes push each edit straight into the model, and the model answers through
 * events. Validity events set or clear errorProvider marks. Credential-test results, pipe errors
 * and retrieved user data come back through BeginInvoke, so the controls are updated on the UI
 * thread. In edit mode the name box stays disabled and the fields are filled when the model raises
 * OnUserRetrieve. m_bCredentialsChanged records whether the stored credentials were replaced; it
 * is passed to TestCredentials and exposed as CredentialsChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.Utils.Log;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    public class AddDomainDlg : ObjectDialog
    {
        private AddDomainModel m_Model;
        /// <summary>
        /// Set only by the name-taking constructor; enableEditing reads it to keep the name box
        /// disabled.
        /// </summary>
        private bool m_bEditMode = false;
        /// <summary>
        /// Becomes true when the retrieved username is empty, on every entry into the username box
        /// in edit mode, or on the first entry into the password box in edit mode; it is never
        /// reset to false.
        /// </summary>
        private bool m_bCredentialsChanged = false;

        #region Ctor's
        public AddDomainDlg()
            :this(new AddDomainModel())
        {}

        /// <summary>
        /// m_Model must be assigned before ModelEventsSubscription, because that method subscribes
        /// on it.
        /// </summary>
        public AddDomainDlg(AddDomainModel a_Model)
            : base("Domain Name", FirstActiveControl.TextBoxName)
        {
            InitializeComponent();
            this.m_Model = a_Model;
            ModelEventsSubscription();
        }

        /// <summary>
        /// Edit-mode constructor: the model is built from the domain name, and the fields are
        /// filled later by m_Model_OnUserRetrieve rather than here.
        /// </summary>
        public AddDomainDlg(string a_sDomainName)
            : base("Domain Name", FirstActiveControl.TextBoxComment)
        {
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Domain dialog c\'tor started", ELoggingMethod.This);
            InitializeComponent();
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Building domain model for domain: " + a_sDomainName, ELoggingMethod.This);
            m_Model = new AddDomainModel(a_sDomainName);
            m_Model.OnUserRetrieve += new EventHandler(m_Model_OnUserRetrieve);
            ModelEventsSubscription();

            //enter edit mode
            m_bEditMode = true;
            this.Text = "Edit Domain";
            labelDialogTitle.Text = this.Text;
            // The domain name is fixed while editing; enableEditing never re-enables this box in
            // edit mode.
            textBoxObjectName.Enabled = false;
            // The stored comment is shown before the dialog focuses the comment box, so clearing
            // the placeholder there never empties the model's comment.
            textBoxObjectComment.Text = m_Model.Domain.Comment;
        }

        #endregion

        #region private models (m_Model) methods
        /// <summary>
        /// main method to extract the information of the domain, if applicable</summary>
        private void m_Model_OnUserRetrieve(object sender, EventArgs e)
        {
            Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "User Retrieved", ELoggingMethod.This);
            // BeginInvoke needs a window handle, so if the event arrives before the handle exists,
            // the handler waits and calls itself again.
            if (this.IsHandleCreated)
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Window handle is created", ELoggingMethod.This);
                // A warning is shown for an empty username, but the data is displayed either way.
                MethodInvoker Del = () =>
                {
                    if (string.IsNullOrEmpty(Model.Domain.Username))
                    {
                        MessageDlg msgDlg = new MessageDlg("No Credentials",
                                                "Failed retrieving domain credentials", 
                                                "It might be caused by a previous configuration import", 
                                                MessageDlgButtons.OK, 
                                                MessageDlgType.Warning);
                        msgDlg.ShowDialog();
                    }

                    Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Displaying the extracted domain data", ELoggingMethod.This);
                    DisplayDomainData();
                };
                BeginInvoke(Del);
            }
            else
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.WARNING, "Handle is not created", ELoggingMethod.This);
                // The model decides how many retries happen; once shouldRetry returns false, the
                // event is dropped and the fields keep their designer values.
                if ((sender as AddDomainModel).shouldRetry())
                {
                    // wait then try again
                    System.Threading.Thread.Sleep(50);
                    // Recursive retry: each attempt blocks the calling thread for 50 ms and adds a
                    // stack frame.
                    m_Model_OnUserRetrieve(sender, e);
                }
            }
        }

        /// <summary>
        /// display the extracted domain data in the dialog</summary>
        private void DisplayDomainData()
        {
            // set the domain name
            textBoxObjectName.Text = this.Model.Domain.Name;

            // set the comment
            if (!(this.Model.Domain.Comment.Equals(string.Empty)))
            {
                // An empty stored comment leaves whatever text the box already holds.
                textBoxObjectComment.Text = this.Model.Domain.Comment;
            }
            // set the username
            textBoxUsername.Text = this.Model.Domain.Username;

            // set the password
            if (this.Model.Domain.Username.Equals(string.Empty))
            {
                Logger.Instance.EnqueueMessage(ELoggerMessageType.DEBUG, "Username is empty", ELoggingMethod.This);
                // No stored username means no stored password to keep, so the credentials count as
                // changed and the next TestCredentials call gets true.
                textBoxPassword.Text = string.Empty;
                m_bCredentialsChanged = true;
            }
            else
            {
                // Assigning this mask raises textBoxPassword_TextChanged, so the model's Password
                // also becomes "*****" while m_bCredentialsChanged stays false.
                textBoxPassword.Text = "*****";
            }
        }

        /// <summary>
        /// Prepare methods to events declared in the Model</summary>
        private void ModelEventsSubscription()
        {
            // Each validity event carries a message for one box; an empty message clears that
            // box's error mark.
            m_Model.OnDCIPValidityChange += new Action<object,string>(Model_OnDCIPValidityChange);
            m_Model.OnNameValidityChange += new Action<object,string>(Model_OnNameValidityChange);
            m_Model.OnPasswordValidityChange += new Action<object,string>(Model_OnPasswordValidityChange);
            m_Model.OnUsernameValidityChange += new Action<object,string>(Model_OnUsernameValidityChange);
            m_Model.OnTestCredentialsFinish += new Action<bool, string>(m_Model_OnTestCredentialsFinish);
            m_Model.OnPipeError += new Action<string>(m_Model_OnPipeError);
        }

        /// <summary>
        /// Update the user of an error in the communication with the service</summary>
        /// <param name="a_sMessage">An error description</param>
        private void m_Model_OnPipeError(string a_sMessage)
        {
            // The notification is raised on the calling thread; the model's current data is then
            // redisplayed on the UI thread, but only if the handle exists.
            PipeErrorNotifier.RaiseNotification(this, a_sMessage);
            if (this.IsHandleCreated)
            {
                MethodInvoker Del = () =>
                {
                    DisplayDomainData();
                };
                BeginInvoke(Del);
            }
        }

        /// <summary>
        /// arg1 is success and arg2 the description. If the handle does not exist yet, the result
        /// is dropped and editing stays disabled.
        /// </summary>
        private void m_Model_OnTestCredentialsFinish(bool arg1, string arg2)
        {
            if (this.IsHandleCreated)
            {
                MethodInvoker Del = () =>
                {
                    UpdateCredentialsStatusUI(arg1, arg2);
                    
                };
                BeginInvoke(Del);
            }
        }

        /// <summary>
        /// The tooltip repeats the text so it can be read in full even when the fixed-size label
        /// cuts it off. This also re-enables the controls that buttonTestServer_Click disabled.
        /// </summary>
        private void UpdateCredentialsStatusUI(bool bSuccess, string sDescription)
        {
            // change the color of the text according to success or failure.
            if (bSuccess)
            {
                labelStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                labelStatus.ForeColor = System.Drawing.Color.Red;
            }

            // set status text
            labelStatus.Text = sDescription;
            toolTipStatus.SetToolTip(labelStatus, labelStatus.Text);

            // enable editing
            this.enableEditing(true);
        }

        private void enableEditing(bool a_bEnable)
        {
            // In edit mode the name box is left disabled. The comment box is never toggled here.
            if (!m_bEditMode)
            {
                textBoxObjectName.Enabled = a_bEnable;
            }
            textBoxDCIP.Enabled = a_bEnable;
            textBoxUsername.Enabled = a_bEnable;
            textBoxPassword.Enabled = a_bEnable;
            buttonOK.Enabled = a_bEnable;
            buttonTestServer.Enabled = a_bEnable;
        }

        private void Model_OnUsernameValidityChange(object arg1, string arg2)
        {
            errorProvider.SetError(this.textBoxUsername, arg2);
        }

        private void Model_OnPasswordValidityChange(object arg1, string arg2)
        {
            errorProvider.SetError(this.textBoxPassword, arg2);
        }

        private void Model_OnNameValidityChange(object arg1, string arg2)
        {
            errorProvider.SetError(this.textBoxObjectName, arg2);
        }

        private void Model_OnDCIPValidityChange(object arg1, string arg2)
        {
            errorProvider.SetError(this.textBoxDCIP, arg2);
        }
        #endregion

        #region UI methods

        #region Events Handling
        
        /// <summary>
        /// Clears the field's error and passes the username to the Model
        /// </summary>
        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.textBoxUsername, "");
            this.m_Model.Domain.Username = this.textBoxUsername.Text;
            if (System.Uri.CheckHostName(textBoxDCIP.Text) == UriHostNameType.IPv4 &&
                this.Model.Domain.Username.Contains('@'))
            {
                textBoxDCIP_TextChanged(sender, e);
            }
        }

        /// <summary>
        /// Clears the field's error and passes the password to the Model
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.textBoxPassword, "");
            this.m_Model.Domain.Password = this.textBoxPassword.Text;
        }

        /// <summary>
        /// Clears the field's error and passes the domain name to the Model
        /// </summary>
        private void textBoxObjectName_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.textBoxObjectName, "");
            // The placeholder text is kept out of the model, so the model's name stays as it was
            // while the placeholder shows.
            if (!this.textBoxObjectName.Text.Equals(m_sEmptyNameStr))
            {
                this.m_Model.Domain.Name = this.textBoxObjectName.Text;
            }
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            // Same placeholder rule as for the name, using m_sEmptyCommentStr.
            if (!this.textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
            {
                this.Model.Domain.Comment = this.textBoxObjectComment.Text;
            }
        }

        private void textBoxDCIP_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.SetError(this.textBoxDCIP, "");
            this.Model.TestDCIP = this.textBoxDCIP.Text;
        }

        private void buttonTestServer_Click(object sender, EventArgs e)
        {
            // Editing is disabled only when ValidateData(true) passes, and it stays disabled until
            // the test result reaches UpdateCredentialsStatusUI.
            this.labelStatus.Text = string.Empty;
            if (this.Model.ValidateData(true))
            {
                enableEditing(false);
                this.Model.TestCredentials(m_bCredentialsChanged);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.errorProvider.SetError(textBoxDCIP, "");

            // validate data by model
            if(!m_Model.ValidateData(false))
            {
                // Resetting DialogResult to None keeps the dialog open after a failed validation.
                // A passing validation leaves DialogResult as it was.
                this.DialogResult = DialogResult.None;
                return;
            }
        }

        private void textBoxPassword_Enter(object sender, EventArgs e)
        {
            // Only the first entry clears the "*****" mask, so a password typed afterwards
            // survives leaving and re-entering the box.
            if (m_bEditMode && !m_bCredentialsChanged)
            {
                textBoxPassword.Text = string.Empty;
                m_bCredentialsChanged = true;
            }
        }

        private void textBoxUsername_Enter(object sender, EventArgs e)
        {
            if (m_bEditMode)
            {
                // Unlike the password box, every entry here clears the password, even one already
                // retyped, because a new username needs a matching password.
                textBoxPassword.Text = string.Empty;
                m_bCredentialsChanged = true;
            }
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each TextChanged handler is attached after that box's initial Text is
        /// set, so the "Domain Name" placeholder is never copied into the model.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDomainDlg));
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelCredentialsTest = new System.Windows.Forms.Label();
            this.labelSplitter = new System.Windows.Forms.Label();
            this.labelDCIP = new System.Windows.Forms.Label();
            this.textBoxDCIP = new System.Windows.Forms.TextBox();
            this.buttonTestServer = new System.Windows.Forms.Button();
            this.labelCredentialsComment = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelADSplitter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxObjectComment
            // 
            this.textBoxObjectComment.Size = new System.Drawing.Size(303, 16);
            this.textBoxObjectComment.TextChanged += new System.EventHandler(this.textBoxObjectComment_TextChanged);
            // 
            // textBoxObjectName
            // 
            this.textBoxObjectName.Size = new System.Drawing.Size(303, 19);
            this.textBoxObjectName.Text = "Domain Name";
            this.textBoxObjectName.TextChanged += new System.EventHandler(this.textBoxObjectName_TextChanged);
            // 
            // pictureBoxObjectIcon
            // 
            this.pictureBoxObjectIcon.Image = global::IDCollectorGUI.Properties.Resources.domain_object_48px;
            this.pictureBoxObjectIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(452, 71);
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.labelCredentialsComment);
            this.panelMainRegion.Controls.Add(this.buttonTestServer);
            this.panelMainRegion.Controls.Add(this.labelADSplitter);
            this.panelMainRegion.Controls.Add(this.labelSplitter);
            this.panelMainRegion.Controls.Add(this.textBoxDCIP);
            this.panelMainRegion.Controls.Add(this.textBoxUsername);
            this.panelMainRegion.Controls.Add(this.textBoxPassword);
            this.panelMainRegion.Controls.Add(this.labelPassword);
            this.panelMainRegion.Controls.Add(this.label1);
            this.panelMainRegion.Controls.Add(this.labelCredentialsTest);
            this.panelMainRegion.Controls.Add(this.labelDCIP);
            this.panelMainRegion.Controls.Add(this.labelUsername);
            this.panelMainRegion.Size = new System.Drawing.Size(452, 352);
            this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelUsername, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelDCIP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCredentialsTest, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelPassword, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxPassword, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxUsername, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxDCIP, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelADSplitter, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonTestServer, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelCredentialsComment, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(76, 15);
            this.labelDialogTitle.Text = "New Domain";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(240, 8);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(336, 8);
            this.buttonCancel.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 352);
            this.panel1.Size = new System.Drawing.Size(452, 40);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(153, 311);
            this.labelStatus.Size = new System.Drawing.Size(288, 48);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(93)))), ((int)(((byte)(125)))));
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUsername.Location = new System.Drawing.Point(149, 96);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(111, 22);
            this.textBoxUsername.TabIndex = 2;
            this.textBoxUsername.TextChanged += new System.EventHandler(this.textBoxUsername_TextChanged);
            this.textBoxUsername.Enter += new System.EventHandler(this.textBoxUsername_Enter);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPassword.Location = new System.Drawing.Point(149, 126);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(111, 22);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            this.textBoxPassword.Enter += new System.EventHandler(this.textBoxPassword_Enter);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPassword.ForeColor = System.Drawing.Color.Black;
            this.labelPassword.Location = new System.Drawing.Point(24, 128);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(60, 15);
            this.labelPassword.TabIndex = 15;
            this.labelPassword.Text = "Password:";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelUsername.ForeColor = System.Drawing.Color.Black;
            this.labelUsername.Location = new System.Drawing.Point(24, 98);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(63, 15);
            this.labelUsername.TabIndex = 14;
            this.labelUsername.Text = "Username:";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // labelCredentialsTest
            // 
            this.labelCredentialsTest.AutoSize = true;
            this.labelCredentialsTest.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelCredentialsTest.ForeColor = System.Drawing.Color.Black;
            this.labelCredentialsTest.Location = new System.Drawing.Point(54, 244);
            this.labelCredentialsTest.Name = "labelCredentialsTest";
            this.labelCredentialsTest.Size = new System.Drawing.Size(96, 15);
            this.labelCredentialsTest.TabIndex = 14;
            this.labelCredentialsTest.Text = "Credentials Test";
            // 
            // labelSplitter
            // 
            this.labelSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter.Location = new System.Drawing.Point(156, 252);
            this.labelSplitter.Name = "labelSplitter";
            this.labelSplitter.Size = new System.Drawing.Size(260, 1);
            this.labelSplitter.TabIndex = 18;
            this.labelSplitter.Text = "label1";
            // 
            // labelDCIP
            // 
            this.labelDCIP.AutoSize = true;
            this.labelDCIP.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDCIP.ForeColor = System.Drawing.Color.Black;
            this.labelDCIP.Location = new System.Drawing.Point(24, 278);
            this.labelDCIP.Name = "labelDCIP";
            this.labelDCIP.Size = new System.Drawing.Size(151, 15);
            this.labelDCIP.TabIndex = 14;
            this.labelDCIP.Text = "DC host name / IP Address:";
            // 
            // textBoxDCIP
            // 
            this.textBoxDCIP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDCIP.Location = new System.Drawing.Point(179, 276);
            this.textBoxDCIP.Name = "textBoxDCIP";
            this.textBoxDCIP.Size = new System.Drawing.Size(111, 22);
            this.textBoxDCIP.TabIndex = 4;
            this.textBoxDCIP.TextChanged += new System.EventHandler(this.textBoxDCIP_TextChanged);
            // 
            // buttonTestServer
            // 
            this.buttonTestServer.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestServer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonTestServer.ForeColor = System.Drawing.Color.Black;
            this.buttonTestServer.Location = new System.Drawing.Point(57, 312);
            this.buttonTestServer.Name = "buttonTestServer";
            this.buttonTestServer.Size = new System.Drawing.Size(90, 23);
            this.buttonTestServer.TabIndex = 5;
            this.buttonTestServer.Text = "Test";
            this.buttonTestServer.UseVisualStyleBackColor = true;
            this.buttonTestServer.Click += new System.EventHandler(this.buttonTestServer_Click);
            // 
            // labelCredentialsComment
            // 
            this.labelCredentialsComment.AutoSize = true;
            this.labelCredentialsComment.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCredentialsComment.ForeColor = System.Drawing.Color.Black;
            this.labelCredentialsComment.Location = new System.Drawing.Point(54, 201);
            this.labelCredentialsComment.Name = "labelCredentialsComment";
            this.labelCredentialsComment.Size = new System.Drawing.Size(370, 13);
            this.labelCredentialsComment.TabIndex = 19;
            this.labelCredentialsComment.Text = "*Credentials of a user which is a member of \"Event Log Readers\" group";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(24, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Active Directory Domain";
            // 
            // labelADSplitter
            // 
            this.labelADSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelADSplitter.Location = new System.Drawing.Point(177, 178);
            this.labelADSplitter.Name = "labelADSplitter";
            this.labelADSplitter.Size = new System.Drawing.Size(257, 1);
            this.labelADSplitter.TabIndex = 18;
            // 
            // AddDomainDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 422);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddDomainDlg";
            this.Text = "k";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private Label labelPassword;
        private Label labelUsername;
        private ErrorProvider errorProvider;
        private Label labelCredentialsTest;
        private Label labelSplitter;
        private TextBox textBoxDCIP;
        private Label labelDCIP;
        private Button buttonTestServer;
        private Label labelCredentialsComment;
        private Label labelADSplitter;
        private Label label1;
        /// <summary>
        /// Owns errorProvider and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Read by the caller after the dialog closes; it has no setter.
        /// </summary>
        public bool CredentialsChanged
        {
            get { return this.m_bCredentialsChanged; }
        }

        public AddDomainModel Model
        {
            get { return m_Model; }
        }
    }
}
