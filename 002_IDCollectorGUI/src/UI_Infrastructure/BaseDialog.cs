using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// The borderless dialog that every dialog of the program derives from: a title bar that moves
    /// the window, a main region (panelMainRegion, holding labelStatus) and a bottom bar (panel1)
    /// whose OK button closes with DialogResult.OK and Cancel button with DialogResult.Cancel.
    /// A handler of OK may set DialogResult to None to keep the dialog open.
    /// </summary>
    public partial class BaseDialog : Form
    {
        private Point m_DragStart;
        private bool m_bOkClickRunning;
        private bool m_bLastOkHandlerAdded;
        private DialogResult m_eOkClickResult;

        public BaseDialog()
        {
            InitializeComponent();
            buttonOK.Click += (s, e) => { m_bOkClickRunning = true; m_eOkClickResult = DialogResult.OK; };
        }

        /// <summary>
        /// Under Mono, setting Form.DialogResult while the dialog is shown closes it at once, even
        /// when an OK handler then sets None to keep it open. While the OK button's handlers run,
        /// the result is therefore only noted, and applied after the last of them.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return m_bOkClickRunning ? m_eOkClickResult : base.DialogResult; }
            set
            {
                if (m_bOkClickRunning)
                    m_eOkClickResult = value;
                else
                    base.DialogResult = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Subscribed here, after the subclasses' own OK handlers.
            if (!m_bLastOkHandlerAdded)
            {
                m_bLastOkHandlerAdded = true;
                buttonOK.Click += (s, ev) => { m_bOkClickRunning = false; DialogResult = m_eOkClickResult; };
            }
            base.OnLoad(e);
            // Mono centres on the parent only when it knows the active window; with none (no window
            // manager) it would place each new dialog 22 px lower and further right than the last.
            Form parent = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this && f.Visible);
            if (StartPosition == FormStartPosition.CenterParent && ActiveForm == null && parent != null)
                Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
        }

        private void panelDialogTitle_MouseDown(object sender, MouseEventArgs e)
        {
            m_DragStart = e.Location;
        }

        private void panelDialogTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Location = new Point(Location.X + e.X - m_DragStart.X, Location.Y + e.Y - m_DragStart.Y);
            }
        }

        private void pictureBoxCloseDialog_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void pictureBoxCloseDialog_MouseEnter(object sender, EventArgs e)
        {
            pictureBoxCloseDialog.Image = Properties.Resources.Close_Dialog_Hover;
        }

        private void pictureBoxCloseDialog_MouseLeave(object sender, EventArgs e)
        {
            pictureBoxCloseDialog.Image = Properties.Resources.Close_Dialog_Normal;
        }

        private void pictureBoxCloseDialog_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBoxCloseDialog.Image = Properties.Resources.Close_Dialog_Down;
        }
    }
}
