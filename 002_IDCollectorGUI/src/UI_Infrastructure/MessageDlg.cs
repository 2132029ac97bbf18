/*
 * A borderless message dialog built on BaseDialog, showing a title, a main question, extra text
 * and an icon. The parameterless constructor lays out the controls, with the default Yes/No
 * buttons and a warning icon. The four-argument overload fills in the texts and picks which
 * buttons show, and the five-argument overload chains to it before choosing the icon.
 * panelMainRegion, panel1, labelDialogTitle, buttonOK and buttonCancel come from BaseDialog.
 */
using System.Drawing;
using System.Windows.Forms;
using IDCollectorGUI;

namespace IDCollectorGUI.UI_Infrastructure
{
    public class MessageDlg : BaseDialog
    {
        private Label labelAdditionalInfo;
        private Label labelQuestion;
        private PictureBox pictureBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.labelAdditionalInfo = new System.Windows.Forms.Label();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.labelAdditionalInfo);
            this.panelMainRegion.Controls.Add(this.labelQuestion);
            this.panelMainRegion.Controls.Add(this.pictureBox1);
            this.panelMainRegion.Size = new System.Drawing.Size(541, 92);
            this.panelMainRegion.Controls.SetChildIndex(this.pictureBox1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelQuestion, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelAdditionalInfo, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(237, 8);
            this.buttonOK.Text = "Yes";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(333, 8);
            this.buttonCancel.Text = "No";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Size = new System.Drawing.Size(541, 40);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_warning_48;
            this.pictureBox1.Location = new System.Drawing.Point(19, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelQuestion
            // 
            this.labelQuestion.AutoSize = true;
            this.labelQuestion.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelQuestion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(80)))), ((int)(((byte)(106)))));
            this.labelQuestion.Location = new System.Drawing.Point(80, 25);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(136, 25);
            this.labelQuestion.TabIndex = 1;
            this.labelQuestion.Text = "Main Question";
            // 
            // labelAdditionalInfo
            // 
            this.labelAdditionalInfo.AutoSize = true;
            this.labelAdditionalInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelAdditionalInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelAdditionalInfo.Location = new System.Drawing.Point(82, 53);
            this.labelAdditionalInfo.Name = "labelAdditionalInfo";
            this.labelAdditionalInfo.Size = new System.Drawing.Size(86, 15);
            this.labelAdditionalInfo.TabIndex = 1;
            this.labelAdditionalInfo.Text = "Additional Info";
            // 
            // MessageDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 162);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MessageDlg";
            this.Text = "YesNoDialog";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Members
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public MessageDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the labels and buttons exist
        /// before their text is set.
        /// </summary>
        public MessageDlg(string a_sTitle, string a_sQuestion, string a_sInfo, MessageDlgButtons a_Buttons) : this()
        {
            //this call also invoke the base constructor ...
            this.Text = a_sTitle;
            this.labelDialogTitle.Text = a_sTitle;
            this.labelQuestion.Text = a_sQuestion;
            this.labelAdditionalInfo.Text = a_sInfo;

            switch (a_Buttons)
            {
                // This repeats the designer defaults; any value not listed below also leaves
                // Yes/No showing.
                case MessageDlgButtons.YesNo:
                    this.buttonOK.Text = "Yes";
                    this.buttonCancel.Text = "No";
                    break;
                case MessageDlgButtons.OK:
                    // The single OK button takes Cancel's place at (333, 8), so it sits where the
                    // right-hand button would be.
                    this.buttonCancel.Visible = false;
                    this.buttonOK.Location = this.buttonCancel.Location;
                    this.buttonOK.Text = "OK";
                    break;
                case MessageDlgButtons.OKCancel:
                    this.buttonOK.Text = "OK";
                    this.buttonCancel.Text = "Cancel";
                    break;
                case MessageDlgButtons.None:
                    // With both buttons hidden, the dialog shows neither of its own buttons.
                    this.buttonOK.Visible = false;
                    this.buttonCancel.Visible = false;
                    break;
            }
        }

        public MessageDlg(string a_sTitle, string a_sQuestion, string a_sInfo, MessageDlgButtons a_Buttons, MessageDlgType a_DlgType): this(a_sTitle,a_sQuestion,a_sInfo,a_Buttons)
        {
            // This runs after the texts and buttons are set; Warning or any unlisted type keeps
            // the designer's warning icon.
            switch (a_DlgType)
            {
                case MessageDlgType.Error:
                    this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_error_48;                  
                    break;
                case MessageDlgType.Success:
                    this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_V_48;  
                    break;
                case MessageDlgType.Info:
                    this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_info_48;  
                    break;
                default:
                    this.pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_warning_48;  
                    break;            
            }
        }
        #endregion
    }
}
