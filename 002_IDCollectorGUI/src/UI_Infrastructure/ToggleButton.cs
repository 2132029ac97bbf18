/*
 * A two-choice selector made of two check boxes drawn as flat buttons in a flow panel, where a
 * click leaves exactly the clicked one checked and records it as the selection. SelectedButton and
 * DefaultSelection set the selection from code without raising OnSelectionChange; only a click
 * raises it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    public class ToggleButton : UserControl
    {
        public enum Buttons { Left, Right };

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.CheckBox checkBoxLeft;
        private System.Windows.Forms.CheckBox checkBoxRight;

        private Buttons m_eDefaultSelection;
        private Buttons m_eSelectedButton;

        public ToggleButton()
        {
            InitializeComponent();
            // m_eDefaultSelection still holds its enum default, Buttons.Left, here, so the control
            // starts with the left button checked until DefaultSelection is set.
            SelectedButton = m_eDefaultSelection;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxRight = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.checkBoxLeft);
            this.flowLayoutPanel.Controls.Add(this.checkBoxRight);
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(211, 46);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // checkBoxLeft
            // 
            this.checkBoxLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxLeft.BackColor = Color.Transparent;
            this.checkBoxLeft.FlatAppearance.BorderSize = 0;
            this.checkBoxLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxLeft.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxLeft.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxLeft.Location = new System.Drawing.Point(3, 3);
            this.checkBoxLeft.Name = "checkBoxLeft";
            this.checkBoxLeft.Size = new System.Drawing.Size(99, 39);
            this.checkBoxLeft.TabIndex = 2;
            this.checkBoxLeft.Text = "Left";
            this.checkBoxLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxLeft.UseVisualStyleBackColor = false;
            this.checkBoxLeft.Click += new EventHandler(checkBox_Click);
            // 
            // checkBoxRight
            // 
            this.checkBoxRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxRight.BackColor = Color.Transparent;
            this.checkBoxRight.FlatAppearance.BorderSize = 0;
            this.checkBoxRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(56, 70, 93);
            this.checkBoxRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(84, 107, 143);
            this.checkBoxRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRight.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));           
            this.checkBoxRight.ForeColor = System.Drawing.Color.FromArgb(207, 226, 249);
            this.checkBoxRight.Location = new System.Drawing.Point(108, 3);
            this.checkBoxRight.Name = "checkBoxRight";
            this.checkBoxRight.Size = new System.Drawing.Size(99, 39);
            this.checkBoxRight.TabIndex = 3;
            this.checkBoxRight.Text = "Right";
            this.checkBoxRight.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxRight.UseVisualStyleBackColor = false;
            this.checkBoxRight.Click += new EventHandler(checkBox_Click);
            // 
            // ToggleButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(38, 49, 67);
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "ToggleButton";
            this.Size = new System.Drawing.Size(211, 46);
            this.flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void checkBox_Click(object sender, EventArgs e)
        {
            CheckBox selectedButton = sender as CheckBox;
            // Both boxes are set from the sender, so clicking the already selected button keeps it
            // checked and still raises OnSelectionChange, with null event args.
            checkBoxLeft.Checked = selectedButton == checkBoxLeft;
            checkBoxRight.Checked = selectedButton == checkBoxRight;
            m_eSelectedButton = checkBoxLeft.Checked ? Buttons.Left : Buttons.Right;
            if (OnSelectionChange != null)
            {
                OnSelectionChange(sender, null);
            }
        }

        public event EventHandler OnSelectionChange;

        public string LeftText
        {
            set { checkBoxLeft.Text = value; }
            get { return checkBoxLeft.Text; }
        }

        public string RightText
        {
            set {checkBoxRight.Text = value; }
            get { return checkBoxRight.Text; }
        }

        public Buttons DefaultSelection
        {
            set { m_eDefaultSelection = value; SelectedButton = value; }
            get { return m_eDefaultSelection; }
        }

        public Buttons SelectedButton
        {
            set
            {
                m_eSelectedButton = value;
                checkBoxLeft.Checked = value == Buttons.Left;
                checkBoxRight.Checked = value == Buttons.Right;
            }
            get { return m_eSelectedButton; }
        }
    }
}
