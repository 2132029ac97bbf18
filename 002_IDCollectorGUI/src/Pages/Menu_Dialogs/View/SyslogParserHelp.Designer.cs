namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    partial class SyslogParserHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelHelp
            // 
            this.labelHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHelp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelHelp.Location = new System.Drawing.Point(0, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Padding = new System.Windows.Forms.Padding(10);
            this.labelHelp.Size = new System.Drawing.Size(560, 300);
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "Delimiter: the character that separates the fields of a syslog message.\n" +
                "Message Subject: the text (or regex) that marks a message this sub-parser reads.\n" +
                "Event Type: whether a matching message is a login or a logout.\n" +
                "Username Prefix / Username: the text before the user name, and the user name's pattern.\n" +
                "Machine Prefix / Machine: the text before the machine name, and its pattern.\n" +
                "Address Prefix / Address: the text before the IP address, and its pattern.\n" +
                "Domain Prefix / Domain: the text before the domain, and its pattern.\n" +
                "Is Domain Mandatory: a message without a domain is dropped.\n" +
                "Regex: the field is a regular expression rather than plain text.\n" +
                "Test Message: a sample message to verify the sub-parser against.";
            // 
            // SyslogParserHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.labelHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SyslogParserHelp";
            this.Text = "Syslog Parser Help";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelHelp;
    }
}
