/*
 * Edits one syslog sub-parser model through a WinForms form: each text box, check box and the
 * event-type combo box writes its value into the shared Model, and the Model's events come back to
 * show per-field validation errors and verification results. The constructor builds the controls,
 * loads or creates the model, then subscribes to the model's events. Most model callbacks are
 * posted to the UI thread with BeginInvoke. Error messages follow a first-wins rule: a field's
 * error is cleared when its text changes or when validation starts, and then only the first
 * message that arrives is kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public class SubParserControl : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Owned by the components container, so it is disposed with it. ContainerControl is this
        /// control, and it shows one error message per input box.
        /// </summary>
        private ErrorProvider errorProvider;
        private SplitContainer splitContainer1;
        private ComboBox comboBoxEventType;
        private TextBox textBoxMachinePrefix;
        private Label labelDelimiter;
        private TextBox textBoxDelimiter;
        private Label labelEventType;
        private TextBox textBoxMachine;
        private Label labelMsgSubject;
        private Label labelMachinePrefix;
        private TextBox textBoxAddress;
        private TextBox textBoxUsernamePrefix;
        private Label labelMachine;
        private TextBox textBoxUsername;
        private Label labelAddress;
        private TextBox textBoxDomain;
        private Label labelUserNamePrefix;
        private TextBox textBoxDomainPrefix;
        private TextBox textBoxAddressPrefix;
        private Label labelDomainMandatory;
        private Label labelDomainPrefix;
        private Label labelUsername;
        private Label labelAddressPrefix;
        private CheckBox checkBoxDomainMandatory;
        private CheckBox checkBoxSubjectIsRegex;
        private TextBox textBoxMsgSubject;
        private Label labelDomain;
        private Label labelSplitter;
        private Label labelDomainVerifyRes;
        private Label labelAddressVerifyRes;
        private Label labelMachineVerifyRes;
        private Label labelUsernameVerifyRes;
        private Button buttonVerifySubParser;
        private ToolTip toolTip;
        private TextBox textBoxVerifyingMsg;
        private Label label1;
        private Label labelTestMessage;
        private Label label2;
        private Label labelVerifyMatches;
        /// <summary>
        /// The single model that every handler reads and writes. It is never null once a
        /// constructor has finished, because a null argument is replaced with a new model.
        /// </summary>
        private SyslogSubParserModel Model;

        /// <summary>
        /// Parameterless constructor for the designer and for callers without an existing model; it
        /// chains to the other constructor with null, which creates an empty model.
        /// </summary>
        public SubParserControl()
            : this(null)
        {
        }

        public SubParserControl(SyslogSubParserModel subParser)
        {
            // InitializeComponent must run first, because it creates the controls and wires their
            // TextChanged/CheckedChanged handlers that DisplayData relies on.
            InitializeComponent();
            if (subParser != null)
            {
                Model = subParser;
                // Setting the control values here fires TextChanged/CheckedChanged, which write
                // the same values back into Model. Those writes happen before
                // ModelEventsSubscription, so any validity events they raise are not handled by
                // this control.
                DisplayData();
            }
            else
            {
                Model = new SyslogSubParserModel();
            }
            // Subscribed once, after loading. Validation and verification feedback only reaches
            // the UI for changes made from now on.
            ModelEventsSubscription();
        }

        /// <summary>
        /// Copies every model property into its control. The message-subject box maps to LoginName.
        /// </summary>
        private void DisplayData()
        {
            textBoxDelimiter.Text = Model.Delimiter;
            textBoxMsgSubject.Text = Model.LoginName;
            textBoxUsernamePrefix.Text = Model.UsernamePrefix;
            textBoxUsername.Text = Model.Username;
            textBoxMachinePrefix.Text = Model.MachinePrefix;
            textBoxMachine.Text = Model.Machine;
            textBoxDomainPrefix.Text = Model.DomainPrefix;
            textBoxDomain.Text = Model.Domain;
            textBoxAddressPrefix.Text = Model.AddressPrefix;
            textBoxAddress.Text = Model.Address;
            checkBoxDomainMandatory.Checked = Model.DomainManadatory;
            checkBoxSubjectIsRegex.Checked = Model.IsRegex;

            // The combo index and the enum's underlying value are treated as the same number. With
            // Sorted set, the items stay "Login" (0) and "Logout" (1). Setting SelectedIndex in
            // code does not raise SelectionChangeCommitted, so this line does not write back to
            // the model.
            comboBoxEventType.SelectedIndex = (int)Model.EventType;
        }

        private void ModelEventsSubscription()
        {
            Model.OnAddressPrefixValidityUpdate += Model_OnAddressPrefixValidityUpdate;
            Model.OnAddressValidityUpdate += Model_OnAddressValidityUpdate;
            Model.OnDelimiterValidityUpdate += Model_OnDelimiterValidityUpdate;
            Model.OnDomainPrefixValidityUpdate += Model_OnDomainPrefixValidityUpdate;
            Model.OnDomainValidityUpdate += Model_OnDomainValidityUpdate;
            Model.OnLoginNameValidityUpdate += Model_OnLoginNameValidityUpdate;
            Model.OnMachinePrefixValidityUpdate += Model_OnMachinePrefixValidityUpdate;
            Model.OnMachineValidityUpdate += Model_OnMachineValidityUpdate;
            Model.OnUsernamePrefixValidityUpdate += Model_OnUsernamePrefixValidityUpdate;
            Model.OnUsernameValidityUpdate += Model_OnUsernameValidityUpdate;
            Model.OnValidationStart += Model_OnValidationStart;
            Model.OnUsernameVerifiedValue += Model_OnUsernameVerifiedValue;
            Model.OnMachineVerifiedValue += Model_OnMachineVerifiedValue;
            Model.OnAddressVerifiedValue += Model_OnAddressVerifiedValue;
            Model.OnDomainVerifiedValue += Model_OnDomainVerifiedValue;
            Model.OnVerificationResult += Model_OnVerificationResult;
            // Pipe errors are not shown in this control; they are forwarded with this control as
            // the sender.
            Model.OnPipeError += (x) => IDCollectorGUI.Utils.Pipe.PipeErrorNotifier.RaiseNotification(this, x);
        }

        /// <summary>
        /// This handler and the four verified-value handlers below post the label update with
        /// BeginInvoke, so the model may raise them from any thread. If the window handle does not
        /// exist yet, the result is dropped.
        /// </summary>
        private void Model_OnVerificationResult(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    labelVerifyMatches.Text = obj;;
                });
        }

        private void Model_OnDomainVerifiedValue(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    labelDomainVerifyRes.Text = obj;
                });
        }

        private void Model_OnAddressVerifiedValue(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    labelAddressVerifyRes.Text = obj;
                });
        }

        private void Model_OnMachineVerifiedValue(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    labelMachineVerifyRes.Text = obj;
                });
        }

        private void Model_OnUsernameVerifiedValue(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    labelUsernameVerifyRes.Text = obj;
                });
        }

        /// <summary>
        /// Clears every field's error at the start of a validation pass. The validity handlers
        /// below only set a message on a box with no current error, so without this reset, old
        /// messages would block new ones.
        /// </summary>
        void Model_OnValidationStart(object sender, EventArgs e)
        {

            errorProvider.SetError(textBoxDelimiter, string.Empty);
            errorProvider.SetError(textBoxMsgSubject, string.Empty);
            errorProvider.SetError(textBoxUsernamePrefix, string.Empty);
            errorProvider.SetError(textBoxUsername, string.Empty);
            errorProvider.SetError(textBoxMachinePrefix, string.Empty);
            errorProvider.SetError(textBoxUsername, string.Empty);
            errorProvider.SetError(textBoxMachinePrefix, string.Empty);
            errorProvider.SetError(textBoxMachine, string.Empty);
            errorProvider.SetError(textBoxDomainPrefix, string.Empty);
            errorProvider.SetError(textBoxDomain, string.Empty);
            errorProvider.SetError(textBoxAddressPrefix, string.Empty);
            errorProvider.SetError(textBoxAddress, string.Empty);
        }

        /// <summary>
        /// First-wins rule: a message is shown only if the box has no error, so when several
        /// messages arrive for the same box, the first one stays until the text changes or the next
        /// validation starts. The handlers for the other fields follow the same pattern.
        /// </summary>
        private void Model_OnUsernameValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxUsername)))
                    {
                        errorProvider.SetError(textBoxUsername, obj);
                    }
                });
        }

        private void Model_OnUsernamePrefixValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxUsernamePrefix)))
                    {
                        errorProvider.SetError(textBoxUsernamePrefix, obj);
                    }
                });
        }

        private void Model_OnMachineValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxMachine)))
                    {
                        errorProvider.SetError(textBoxMachine, obj);
                    }
                });
        }

        private void Model_OnMachinePrefixValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxMachinePrefix)))
                    {
                        errorProvider.SetError(textBoxMachinePrefix, obj);
                    }
                });
        }

        private void Model_OnLoginNameValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxMsgSubject)))
                    {
                        errorProvider.SetError(textBoxMsgSubject, obj);
                    }
                });
        }

        private void Model_OnDomainValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxDomain)))
                    {
                        errorProvider.SetError(textBoxDomain, obj);
                    }
                });
        }

        private void Model_OnDomainPrefixValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxDomainPrefix)))
                    {
                        errorProvider.SetError(textBoxDomainPrefix, obj);
                    }
                });
        }

        private void Model_OnDelimiterValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxDelimiter)))
                    {
                        errorProvider.SetError(textBoxDelimiter, obj);
                    }
                });
        }

        private void Model_OnAddressValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxAddress)))
                    {
                        errorProvider.SetError(textBoxAddress, obj);
                    }
                });
        }

        private void Model_OnAddressPrefixValidityUpdate(string obj)
        {
            if (this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)delegate
                {
                    if (string.IsNullOrEmpty(errorProvider.GetError(textBoxAddressPrefix)))
                    {
                        errorProvider.SetError(textBoxAddressPrefix, obj);
                    }
                });
        }

        /// <summary>
        /// Clears this box's error before updating the model, so a stale message disappears as soon
        /// as the user types. Any validity event raised by the assignment then finds the error
        /// empty and can post a new one. The other TextChanged handlers follow the same order.
        /// </summary>
        private void textBoxDelimiter_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDelimiter, string.Empty);
            Model.Delimiter = textBoxDelimiter.Text;
        }

        /// <summary>
        /// The message-subject box is stored as the model's LoginName.
        /// </summary>
        private void textBoxLoginName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxMsgSubject, string.Empty);
            Model.LoginName = textBoxMsgSubject.Text;
        }

        private void textBoxUsernamePrefix_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxUsernamePrefix, string.Empty);
            Model.UsernamePrefix = textBoxUsernamePrefix.Text;
        }

        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxUsername, string.Empty);
            Model.Username = textBoxUsername.Text;
        }

        private void textBoxMachinePrefix_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxMachinePrefix, string.Empty);
            Model.MachinePrefix = textBoxMachinePrefix.Text;
        }

        private void textBoxMachine_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxMachine, string.Empty);
            Model.Machine = textBoxMachine.Text;
        }

        private void textBoxDomainPrefix_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomainPrefix, string.Empty);
            Model.DomainPrefix = textBoxDomainPrefix.Text;
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxDomain, string.Empty);
            Model.Domain = textBoxDomain.Text;
        }

        private void textBoxAddressPrefix_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxAddressPrefix, string.Empty);
            Model.AddressPrefix = textBoxAddressPrefix.Text;
        }

        private void textBoxAddress_TextChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(textBoxAddress, string.Empty);
            Model.Address = textBoxAddress.Text;
        }


        /// <summary>
        /// Also fires when DisplayData sets Checked, which writes the loaded value back unchanged.
        /// </summary>
        private void checkBoxDomainMandatory_CheckedChanged(object sender, EventArgs e)
        {
            Model.DomainManadatory =
                ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Fires only on user selection. Enum.ToObject converts the index without checking it, so
        /// index 0 becomes the enum value whose underlying number is 0.
        /// </summary>
        private void comboBoxEventType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Model.EventType = (IDCollectorGUI.Utils.Data.Defines.ESyslogEventType)Enum.ToObject(typeof(IDCollectorGUI.Utils.Data.Defines.ESyslogEventType), comboBoxEventType.SelectedIndex);
        }

        /// <summary>
        /// Disposing the components container also disposes the error provider and tooltip, since
        /// both were created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: all controls sit in Panel1 of a split container whose Panel2 is
        /// collapsed. It also attaches the change handlers, so it must run before any control value
        /// is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SubParserControl));
            this.errorProvider = new ErrorProvider(this.components);
            this.splitContainer1 = new SplitContainer();
            this.buttonVerifySubParser = new Button();
            this.textBoxVerifyingMsg = new TextBox();
            this.label1 = new Label();
            this.labelVerifyMatches = new Label();
            this.labelTestMessage = new Label();
            this.comboBoxEventType = new ComboBox();
            this.textBoxMachinePrefix = new TextBox();
            this.labelDelimiter = new Label();
            this.textBoxDelimiter = new TextBox();
            this.labelDomainVerifyRes = new Label();
            this.labelAddressVerifyRes = new Label();
            this.labelMachineVerifyRes = new Label();
            this.labelUsernameVerifyRes = new Label();
            this.labelEventType = new Label();
            this.textBoxMachine = new TextBox();
            this.labelMsgSubject = new Label();
            this.labelMachinePrefix = new Label();
            this.textBoxAddress = new TextBox();
            this.textBoxUsernamePrefix = new TextBox();
            this.labelMachine = new Label();
            this.textBoxUsername = new TextBox();
            this.labelAddress = new Label();
            this.textBoxDomain = new TextBox();
            this.labelUserNamePrefix = new Label();
            this.textBoxDomainPrefix = new TextBox();
            this.textBoxAddressPrefix = new TextBox();
            this.labelDomainMandatory = new Label();
            this.labelDomainPrefix = new Label();
            this.labelUsername = new Label();
            this.labelAddressPrefix = new Label();
            this.checkBoxDomainMandatory = new CheckBox();
            this.textBoxMsgSubject = new TextBox();
            this.labelDomain = new Label();
            this.label2 = new Label();
            this.labelSplitter = new Label();
            this.toolTip = new ToolTip(this.components);
            this.checkBoxSubjectIsRegex = new CheckBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxSubjectIsRegex);
            this.splitContainer1.Panel1.Controls.Add(this.buttonVerifySubParser);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxVerifyingMsg);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.labelVerifyMatches);
            this.splitContainer1.Panel1.Controls.Add(this.labelTestMessage);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxEventType);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMachinePrefix);
            this.splitContainer1.Panel1.Controls.Add(this.labelDelimiter);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxDelimiter);
            this.splitContainer1.Panel1.Controls.Add(this.labelDomainVerifyRes);
            this.splitContainer1.Panel1.Controls.Add(this.labelAddressVerifyRes);
            this.splitContainer1.Panel1.Controls.Add(this.labelMachineVerifyRes);
            this.splitContainer1.Panel1.Controls.Add(this.labelUsernameVerifyRes);
            this.splitContainer1.Panel1.Controls.Add(this.labelEventType);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMachine);
            this.splitContainer1.Panel1.Controls.Add(this.labelMsgSubject);
            this.splitContainer1.Panel1.Controls.Add(this.labelMachinePrefix);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAddress);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxUsernamePrefix);
            this.splitContainer1.Panel1.Controls.Add(this.labelMachine);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxUsername);
            this.splitContainer1.Panel1.Controls.Add(this.labelAddress);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxDomain);
            this.splitContainer1.Panel1.Controls.Add(this.labelUserNamePrefix);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxDomainPrefix);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAddressPrefix);
            this.splitContainer1.Panel1.Controls.Add(this.labelDomainMandatory);
            this.splitContainer1.Panel1.Controls.Add(this.labelDomainPrefix);
            this.splitContainer1.Panel1.Controls.Add(this.labelUsername);
            this.splitContainer1.Panel1.Controls.Add(this.labelAddressPrefix);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxDomainMandatory);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMsgSubject);
            this.splitContainer1.Panel1.Controls.Add(this.labelDomain);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.labelSplitter);
            this.splitContainer1.Panel1.ForeColor = Color.Green;
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Size = new Size(555, 484);
            this.splitContainer1.SplitterDistance = 397;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 46;
            // 
            // buttonVerifySubParser
            // 
            this.buttonVerifySubParser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonVerifySubParser.BackgroundImage = IDCollectorGUI.Properties.Resources.Play;
            this.buttonVerifySubParser.BackgroundImageLayout = ImageLayout.Center;
            this.buttonVerifySubParser.FlatAppearance.BorderSize = 0;
            this.buttonVerifySubParser.FlatAppearance.MouseDownBackColor = Color.FromArgb(211, 215, 217);
            this.buttonVerifySubParser.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 242, 255);
            this.buttonVerifySubParser.FlatStyle = FlatStyle.Flat;
            this.buttonVerifySubParser.Location = new Point(526, 396);
            this.buttonVerifySubParser.Name = "buttonVerifySubParser";
            this.buttonVerifySubParser.Size = new Size(18, 23);
            this.buttonVerifySubParser.TabIndex = 72;
            this.toolTip.SetToolTip(this.buttonVerifySubParser, "Verify");
            this.buttonVerifySubParser.UseVisualStyleBackColor = true;
            this.buttonVerifySubParser.Click += new EventHandler(this.buttonVerify_Click);
            // 
            // textBoxVerifyingMsg
            // 
            this.textBoxVerifyingMsg.Anchor = AnchorStyles.Top;
            this.textBoxVerifyingMsg.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVerifyingMsg.Location = new Point(213, 397);
            this.textBoxVerifyingMsg.Name = "textBoxVerifyingMsg";
            this.textBoxVerifyingMsg.Size = new Size(307, 22);
            this.textBoxVerifyingMsg.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(82, 456);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 12);
            this.label1.TabIndex = 97;
            this.label1.Text = "* Mandatory field";
            // 
            // labelVerifyMatches
            // 
            this.labelVerifyMatches.Anchor = AnchorStyles.Top;
            this.labelVerifyMatches.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVerifyMatches.ForeColor = Color.Green;
            this.labelVerifyMatches.Location = new Point(214, 428);
            this.labelVerifyMatches.Name = "labelVerifyMatches";
            this.labelVerifyMatches.Size = new Size(306, 19);
            this.labelVerifyMatches.TabIndex = 97;
            // 
            // labelTestMessage
            // 
            this.labelTestMessage.Anchor = AnchorStyles.Top;
            this.labelTestMessage.AutoSize = true;
            this.labelTestMessage.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTestMessage.ForeColor = Color.Black;
            this.labelTestMessage.Location = new Point(82, 402);
            this.labelTestMessage.Name = "labelTestMessage";
            this.labelTestMessage.Size = new Size(77, 13);
            this.labelTestMessage.TabIndex = 97;
            this.labelTestMessage.Text = "Test Message:";
            // 
            // comboBoxEventType
            // 
            this.comboBoxEventType.Anchor = AnchorStyles.Top;
            this.comboBoxEventType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEventType.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBoxEventType.FormattingEnabled = true;
            this.comboBoxEventType.Items.AddRange(new object[] {
            "Login",
            "Logout"});
            this.comboBoxEventType.Location = new Point(213, 56);
            this.comboBoxEventType.Name = "comboBoxEventType";
            this.comboBoxEventType.Size = new Size(95, 21);
            this.comboBoxEventType.Sorted = true;
            this.comboBoxEventType.TabIndex = 95;
            this.comboBoxEventType.SelectionChangeCommitted += new EventHandler(this.comboBoxEventType_SelectionChangeCommitted);
            // 
            // textBoxMachinePrefix
            // 
            this.textBoxMachinePrefix.Anchor = AnchorStyles.Top;
            this.textBoxMachinePrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMachinePrefix.Location = new Point(213, 172);
            this.textBoxMachinePrefix.Name = "textBoxMachinePrefix";
            this.textBoxMachinePrefix.Size = new Size(196, 22);
            this.textBoxMachinePrefix.TabIndex = 75;
            this.textBoxMachinePrefix.TextChanged += new EventHandler(this.textBoxMachinePrefix_TextChanged);
            // 
            // labelDelimiter
            // 
            this.labelDelimiter.Anchor = AnchorStyles.Top;
            this.labelDelimiter.AutoSize = true;
            this.labelDelimiter.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDelimiter.ForeColor = Color.Black;
            this.labelDelimiter.Location = new Point(83, 87);
            this.labelDelimiter.Name = "labelDelimiter";
            this.labelDelimiter.Size = new Size(61, 13);
            this.labelDelimiter.TabIndex = 84;
            this.labelDelimiter.Text = "Delimiter*:";
            // 
            // textBoxDelimiter
            // 
            this.textBoxDelimiter.Anchor = AnchorStyles.Top;
            this.textBoxDelimiter.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDelimiter.Location = new Point(213, 84);
            this.textBoxDelimiter.Name = "textBoxDelimiter";
            this.textBoxDelimiter.Size = new Size(196, 22);
            this.textBoxDelimiter.TabIndex = 72;
            this.textBoxDelimiter.TextChanged += new EventHandler(this.textBoxDelimiter_TextChanged);
            // 
            // labelDomainVerifyRes
            // 
            this.labelDomainVerifyRes.Anchor = AnchorStyles.Top;
            this.labelDomainVerifyRes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDomainVerifyRes.ForeColor = Color.Green;
            this.labelDomainVerifyRes.Location = new Point(416, 324);
            this.labelDomainVerifyRes.Name = "labelDomainVerifyRes";
            this.labelDomainVerifyRes.Size = new Size(120, 13);
            this.labelDomainVerifyRes.TabIndex = 94;
            // 
            // labelAddressVerifyRes
            // 
            this.labelAddressVerifyRes.Anchor = AnchorStyles.Top;
            this.labelAddressVerifyRes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAddressVerifyRes.ForeColor = Color.Green;
            this.labelAddressVerifyRes.Location = new Point(416, 265);
            this.labelAddressVerifyRes.Name = "labelAddressVerifyRes";
            this.labelAddressVerifyRes.Size = new Size(120, 13);
            this.labelAddressVerifyRes.TabIndex = 94;
            // 
            // labelMachineVerifyRes
            // 
            this.labelMachineVerifyRes.Anchor = AnchorStyles.Top;
            this.labelMachineVerifyRes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMachineVerifyRes.ForeColor = Color.Green;
            this.labelMachineVerifyRes.Location = new Point(416, 205);
            this.labelMachineVerifyRes.Name = "labelMachineVerifyRes";
            this.labelMachineVerifyRes.Size = new Size(120, 13);
            this.labelMachineVerifyRes.TabIndex = 94;
            // 
            // labelUsernameVerifyRes
            // 
            this.labelUsernameVerifyRes.Anchor = AnchorStyles.Top;
            this.labelUsernameVerifyRes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelUsernameVerifyRes.ForeColor = Color.Green;
            this.labelUsernameVerifyRes.Location = new Point(416, 147);
            this.labelUsernameVerifyRes.Name = "labelUsernameVerifyRes";
            this.labelUsernameVerifyRes.Size = new Size(120, 13);
            this.labelUsernameVerifyRes.TabIndex = 94;
            // 
            // labelEventType
            // 
            this.labelEventType.Anchor = AnchorStyles.Top;
            this.labelEventType.AutoSize = true;
            this.labelEventType.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelEventType.ForeColor = Color.Black;
            this.labelEventType.Location = new Point(82, 59);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Size = new Size(63, 13);
            this.labelEventType.TabIndex = 94;
            this.labelEventType.Text = "Event Type:";
            // 
            // textBoxMachine
            // 
            this.textBoxMachine.Anchor = AnchorStyles.Top;
            this.textBoxMachine.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMachine.Location = new Point(213, 202);
            this.textBoxMachine.Name = "textBoxMachine";
            this.textBoxMachine.Size = new Size(196, 22);
            this.textBoxMachine.TabIndex = 76;
            this.textBoxMachine.TextChanged += new EventHandler(this.textBoxMachine_TextChanged);
            // 
            // labelMsgSubject
            // 
            this.labelMsgSubject.Anchor = AnchorStyles.Top;
            this.labelMsgSubject.AutoSize = true;
            this.labelMsgSubject.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelMsgSubject.ForeColor = Color.Black;
            this.labelMsgSubject.Location = new Point(58, 13);
            this.labelMsgSubject.Name = "labelMsgSubject";
            this.labelMsgSubject.Size = new Size(100, 13);
            this.labelMsgSubject.TabIndex = 89;
            this.labelMsgSubject.Text = "Message Subject*:";
            // 
            // labelMachinePrefix
            // 
            this.labelMachinePrefix.Anchor = AnchorStyles.Top;
            this.labelMachinePrefix.AutoSize = true;
            this.labelMachinePrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMachinePrefix.ForeColor = Color.Black;
            this.labelMachinePrefix.Location = new Point(83, 175);
            this.labelMachinePrefix.Name = "labelMachinePrefix";
            this.labelMachinePrefix.Size = new Size(85, 13);
            this.labelMachinePrefix.TabIndex = 88;
            this.labelMachinePrefix.Text = "Machine Prefix:";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Anchor = AnchorStyles.Top;
            this.textBoxAddress.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddress.Location = new Point(213, 262);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new Size(196, 22);
            this.textBoxAddress.TabIndex = 78;
            this.toolTip.SetToolTip(this.textBoxAddress, "Mostly: \"\\d+\\.\\d+\\.\\d+\\.\\d+\"");
            this.textBoxAddress.TextChanged += new EventHandler(this.textBoxAddress_TextChanged);
            // 
            // textBoxUsernamePrefix
            // 
            this.textBoxUsernamePrefix.Anchor = AnchorStyles.Top;
            this.textBoxUsernamePrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUsernamePrefix.Location = new Point(213, 114);
            this.textBoxUsernamePrefix.Name = "textBoxUsernamePrefix";
            this.textBoxUsernamePrefix.Size = new Size(196, 22);
            this.textBoxUsernamePrefix.TabIndex = 73;
            this.textBoxUsernamePrefix.TextChanged += new EventHandler(this.textBoxUsernamePrefix_TextChanged);
            // 
            // labelMachine
            // 
            this.labelMachine.Anchor = AnchorStyles.Top;
            this.labelMachine.AutoSize = true;
            this.labelMachine.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMachine.ForeColor = Color.Black;
            this.labelMachine.Location = new Point(82, 205);
            this.labelMachine.Name = "labelMachine";
            this.labelMachine.Size = new Size(54, 13);
            this.labelMachine.TabIndex = 85;
            this.labelMachine.Text = "Machine:";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Anchor = AnchorStyles.Top;
            this.textBoxUsername.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUsername.Location = new Point(213, 144);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new Size(196, 22);
            this.textBoxUsername.TabIndex = 74;
            this.textBoxUsername.TextChanged += new EventHandler(this.textBoxUsername_TextChanged);
            // 
            // labelAddress
            // 
            this.labelAddress.Anchor = AnchorStyles.Top;
            this.labelAddress.AutoSize = true;
            this.labelAddress.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAddress.ForeColor = Color.Black;
            this.labelAddress.Location = new Point(83, 265);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new Size(56, 13);
            this.labelAddress.TabIndex = 93;
            this.labelAddress.Text = "Address*:";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Anchor = AnchorStyles.Top;
            this.textBoxDomain.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDomain.Location = new Point(213, 321);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new Size(196, 22);
            this.textBoxDomain.TabIndex = 80;
            this.textBoxDomain.TextChanged += new EventHandler(this.textBoxDomain_TextChanged);
            // 
            // labelUserNamePrefix
            // 
            this.labelUserNamePrefix.Anchor = AnchorStyles.Top;
            this.labelUserNamePrefix.AutoSize = true;
            this.labelUserNamePrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelUserNamePrefix.ForeColor = Color.Black;
            this.labelUserNamePrefix.Location = new Point(82, 117);
            this.labelUserNamePrefix.Name = "labelUserNamePrefix";
            this.labelUserNamePrefix.Size = new Size(92, 13);
            this.labelUserNamePrefix.TabIndex = 82;
            this.labelUserNamePrefix.Text = "Username Prefix:";
            // 
            // textBoxDomainPrefix
            // 
            this.textBoxDomainPrefix.Anchor = AnchorStyles.Top;
            this.textBoxDomainPrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDomainPrefix.Location = new Point(213, 291);
            this.textBoxDomainPrefix.Name = "textBoxDomainPrefix";
            this.textBoxDomainPrefix.Size = new Size(196, 22);
            this.textBoxDomainPrefix.TabIndex = 79;
            this.textBoxDomainPrefix.TextChanged += new EventHandler(this.textBoxDomainPrefix_TextChanged);
            // 
            // textBoxAddressPrefix
            // 
            this.textBoxAddressPrefix.Anchor = AnchorStyles.Top;
            this.textBoxAddressPrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddressPrefix.Location = new Point(213, 233);
            this.textBoxAddressPrefix.Name = "textBoxAddressPrefix";
            this.textBoxAddressPrefix.Size = new Size(196, 22);
            this.textBoxAddressPrefix.TabIndex = 77;
            this.textBoxAddressPrefix.TextChanged += new EventHandler(this.textBoxAddressPrefix_TextChanged);
            // 
            // labelDomainMandatory
            // 
            this.labelDomainMandatory.Anchor = AnchorStyles.Top;
            this.labelDomainMandatory.AutoSize = true;
            this.labelDomainMandatory.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDomainMandatory.ForeColor = Color.Black;
            this.labelDomainMandatory.Location = new Point(83, 352);
            this.labelDomainMandatory.Name = "labelDomainMandatory";
            this.labelDomainMandatory.Size = new Size(120, 13);
            this.labelDomainMandatory.TabIndex = 90;
            this.labelDomainMandatory.Text = "Is Domain Mandatory:";
            // 
            // labelDomainPrefix
            // 
            this.labelDomainPrefix.Anchor = AnchorStyles.Top;
            this.labelDomainPrefix.AutoSize = true;
            this.labelDomainPrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDomainPrefix.ForeColor = Color.Black;
            this.labelDomainPrefix.Location = new Point(83, 294);
            this.labelDomainPrefix.Name = "labelDomainPrefix";
            this.labelDomainPrefix.Size = new Size(81, 13);
            this.labelDomainPrefix.TabIndex = 87;
            this.labelDomainPrefix.Text = "Domain Prefix:";
            // 
            // labelUsername
            // 
            this.labelUsername.Anchor = AnchorStyles.Top;
            this.labelUsername.AutoSize = true;
            this.labelUsername.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelUsername.ForeColor = Color.Black;
            this.labelUsername.Location = new Point(83, 147);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new Size(61, 13);
            this.labelUsername.TabIndex = 86;
            this.labelUsername.Text = "Username:";
            // 
            // labelAddressPrefix
            // 
            this.labelAddressPrefix.Anchor = AnchorStyles.Top;
            this.labelAddressPrefix.AutoSize = true;
            this.labelAddressPrefix.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelAddressPrefix.ForeColor = Color.Black;
            this.labelAddressPrefix.Location = new Point(83, 236);
            this.labelAddressPrefix.Name = "labelAddressPrefix";
            this.labelAddressPrefix.Size = new Size(87, 13);
            this.labelAddressPrefix.TabIndex = 92;
            this.labelAddressPrefix.Text = "Address Prefix*:";
            // 
            // checkBoxDomainMandatory
            // 
            this.checkBoxDomainMandatory.Anchor = AnchorStyles.Top;
            this.checkBoxDomainMandatory.AutoSize = true;
            this.checkBoxDomainMandatory.Location = new Point(214, 352);
            this.checkBoxDomainMandatory.Name = "checkBoxDomainMandatory";
            this.checkBoxDomainMandatory.Size = new Size(15, 14);
            this.checkBoxDomainMandatory.TabIndex = 81;
            this.checkBoxDomainMandatory.UseVisualStyleBackColor = true;
            this.checkBoxDomainMandatory.CheckedChanged += new EventHandler(this.checkBoxDomainMandatory_CheckedChanged);
            // 
            // textBoxMsgSubject
            // 
            this.textBoxMsgSubject.Anchor = AnchorStyles.Top;
            this.textBoxMsgSubject.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMsgSubject.Location = new Point(213, 11);
            this.textBoxMsgSubject.Name = "textBoxMsgSubject";
            this.textBoxMsgSubject.Size = new Size(196, 22);
            this.textBoxMsgSubject.TabIndex = 71;
            this.textBoxMsgSubject.TextChanged += new EventHandler(this.textBoxLoginName_TextChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.Anchor = AnchorStyles.Top;
            this.labelDomain.AutoSize = true;
            this.labelDomain.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDomain.ForeColor = Color.Black;
            this.labelDomain.Location = new Point(83, 324);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new Size(50, 13);
            this.labelDomain.TabIndex = 83;
            this.labelDomain.Text = "Domain:";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(62, 380);
            this.label2.Name = "label2";
            this.label2.Size = new Size(432, 1);
            this.label2.TabIndex = 91;
            // 
            // labelSplitter
            // 
            this.labelSplitter.Anchor = AnchorStyles.Top;
            this.labelSplitter.BorderStyle = BorderStyle.Fixed3D;
            this.labelSplitter.Location = new Point(62, 44);
            this.labelSplitter.Name = "labelSplitter";
            this.labelSplitter.Size = new Size(432, 1);
            this.labelSplitter.TabIndex = 91;
            // 
            // checkBoxSubjectIsRegex
            // 
            this.checkBoxSubjectIsRegex.AutoSize = true;
            this.checkBoxSubjectIsRegex.ForeColor = Color.Black;
            this.checkBoxSubjectIsRegex.Location = new Point(419, 13);
            this.checkBoxSubjectIsRegex.Name = "checkBoxSubjectIsRegex";
            this.checkBoxSubjectIsRegex.Size = new Size(57, 17);
            this.checkBoxSubjectIsRegex.TabIndex = 98;
            this.checkBoxSubjectIsRegex.Text = "Regex";
            this.checkBoxSubjectIsRegex.UseVisualStyleBackColor = true;
            this.checkBoxSubjectIsRegex.CheckedChanged += new EventHandler(this.checkBoxSubjectIsRegex_CheckedChanged);
            // 
            // SubParserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SubParserControl";
            this.Size = new Size(555, 484);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts verification of the test message against the current settings. Results arrive
        /// through BeginInvoke, and the UI thread cannot run them while it is still inside this
        /// handler. Clearing the four field labels after the call therefore only removes old
        /// results and never overwrites new ones. labelVerifyMatches is not cleared here and keeps
        /// its text until the next OnVerificationResult.
        /// </summary>
        private void buttonVerify_Click(object sender, EventArgs e)
        {
            Model.VerifySubParser(textBoxVerifyingMsg.Text);
            labelUsernameVerifyRes.Text = String.Empty;
            labelMachineVerifyRes.Text = String.Empty;
            labelDomainVerifyRes.Text = String.Empty;
            labelAddressVerifyRes.Text = String.Empty;
        }

        /// <summary>
        /// Controls whether the model treats the subject text as a regular expression. DisplayData
        /// also triggers this handler when it loads IsRegex.
        /// </summary>
        private void checkBoxSubjectIsRegex_CheckedChanged(object sender, EventArgs e)
        {
            Model.IsRegex = checkBoxSubjectIsRegex.Checked;
        }
    }
}
