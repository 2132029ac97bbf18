/*
 * Dialog for editing a NetworkFilterModel, building on BaseDialog's panels, title and OK/Cancel
 * buttons. Every keystroke in either text box is written straight into the model, and the model
 * reports network errors back through OnNetworkValidityUpdate, which the ErrorProvider shows
 * beside the network box. On OK the model validates itself; if it fails the dialog stays open, and
 * if Validate asks for it, "/32" is appended to the network.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;



namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    public class EditNetworkFilterDialog : BaseDialog
    {
        private IContainer components = null;

        private TextBox textBoxComment;
        private TextBox textBoxNetwork;
        
        private Label labelComment;
        private Label labelIdentity;
        private ErrorProvider errorProvider;

        private NetworkFilterModel m_Model;

        public NetworkFilterModel Model
        {
            get { return m_Model; }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets out the controls and wires the TextChanged and OK click handlers; panelMainRegion,
        /// panel1, labelStatus and the buttons come from BaseDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditNetworkFilterDialog));
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.textBoxNetwork = new System.Windows.Forms.TextBox();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelIdentity = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.textBoxComment);
            this.panelMainRegion.Controls.Add(this.textBoxNetwork);
            this.panelMainRegion.Controls.Add(this.labelComment);
            this.panelMainRegion.Controls.Add(this.labelIdentity);
            this.panelMainRegion.Size = new System.Drawing.Size(415, 116);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIdentity, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelComment, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxNetwork, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.textBoxComment, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Size = new System.Drawing.Size(104, 15);
            this.labelDialogTitle.Text = "Edit Network Filter";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(239, 8);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 8);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 116);
            this.panel1.Size = new System.Drawing.Size(415, 40);
            // 
            // textBoxComment
            // 
            this.textBoxComment.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComment.Location = new System.Drawing.Point(94, 66);
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(290, 22);
            this.textBoxComment.TabIndex = 35;
            this.textBoxComment.TextChanged += new System.EventHandler(this.textBoxComment_TextChanged);
            // 
            // textBoxNetwork
            // 
            this.textBoxNetwork.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNetwork.Location = new System.Drawing.Point(94, 25);
            this.textBoxNetwork.Name = "textBoxNetwork";
            this.textBoxNetwork.Size = new System.Drawing.Size(179, 22);
            this.textBoxNetwork.TabIndex = 36;
            this.textBoxNetwork.TextChanged += new System.EventHandler(this.textBoxNetwork_TextChanged);
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelComment.ForeColor = System.Drawing.Color.Black;
            this.labelComment.Location = new System.Drawing.Point(27, 68);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(64, 15);
            this.labelComment.TabIndex = 33;
            this.labelComment.Text = "Comment:";
            // 
            // labelIdentity
            // 
            this.labelIdentity.AutoSize = true;
            this.labelIdentity.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIdentity.ForeColor = System.Drawing.Color.Black;
            this.labelIdentity.Location = new System.Drawing.Point(27, 27);
            this.labelIdentity.Name = "labelIdentity";
            this.labelIdentity.Size = new System.Drawing.Size(55, 15);
            this.labelIdentity.TabIndex = 34;
            this.labelIdentity.Text = "Network:";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // EditNetworkFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 186);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EditNetworkFilterDialog";
            this.Text = "EditNetworkFilter";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        public EditNetworkFilterDialog(NetworkFilterModel a_Model)
        {
            this.InitializeComponent();
            // The model must be assigned before the text boxes are filled, because the TextChanged
            // handlers wired in InitializeComponent write into m_Model.
            m_Model = a_Model;
            textBoxNetwork.Text = m_Model.Network;
            textBoxComment.Text = m_Model.Comment;
            m_Model.OnNetworkValidityUpdate += new Action<string>(OnNetworkValidityUpdate);
        }

        private void OnNetworkValidityUpdate(string obj)
        {
            // An empty string clears the error icon; any other text is shown as the error.
            errorProvider.SetError(textBoxNetwork, obj);
        }

        private void textBoxNetwork_TextChanged(object sender, EventArgs e)
        {
            
            // Any earlier error is cleared before the new value goes to the model, which may
            // report a fresh one.
            errorProvider.SetError(textBoxNetwork, string.Empty);
            m_Model.Network = textBoxNetwork.Text;
        }

        private void textBoxComment_TextChanged(object sender, EventArgs e)
        {
            m_Model.Comment = textBoxComment.Text;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {

            bool add32 = false;
            if (!m_Model.Validate(out add32)) 
            { 
                // Setting DialogResult to None inside the click handler stops the dialog from
                // closing.
                DialogResult = DialogResult.None;  
            }

            if (add32) //without prefix
            {
                m_Model.Network += "/32";
            }
            
        }
    }
}
