/*
 * Gives the dialog's two title text boxes placeholder behaviour. Entering a box that still holds
 * its placeholder empties it, and leaving a box that is empty puts the placeholder back. Every
 * text change makes the box grey while its text equals the placeholder, and the normal window text
 * colour otherwise. The constructor wires these handlers before it writes the placeholders, so
 * that first write already raises TextChanged and greys both boxes. OnShown then gives focus to
 * whichever box was chosen as the first active control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// A dialog that edits one named object: a title panel with the object's icon, its name and its
    /// comment. An empty name or comment box shows its placeholder (m_sEmptyNameStr /
    /// m_sEmptyCommentStr) in grey, which subclasses compare against before taking the text.
    /// </summary>
    public partial class ObjectDialog : BaseDialog
    {
        public enum FirstActiveControl
        {
            TextBoxName,
            TextBoxComment
        }

        private static readonly Color s_PlaceholderColor = Color.Gray;
        protected string m_sEmptyNameStr = "Name";
        protected string m_sEmptyCommentStr = "Add comment";
        private readonly FirstActiveControl m_FirstActiveControl = FirstActiveControl.TextBoxName;

        public ObjectDialog()
        {
            InitializeComponent();
            // The lambdas read m_sEmptyNameStr and m_sEmptyCommentStr when they run, not when they
            // are created, so a later change to either field changes what the handlers compare
            // against.
            textBoxObjectName.Enter += (s, e) => ClearPlaceholder(textBoxObjectName, m_sEmptyNameStr);
            textBoxObjectName.Leave += (s, e) => ShowPlaceholder(textBoxObjectName, m_sEmptyNameStr);
            textBoxObjectComment.Enter += (s, e) => ClearPlaceholder(textBoxObjectComment, m_sEmptyCommentStr);
            textBoxObjectComment.Leave += (s, e) => ShowPlaceholder(textBoxObjectComment, m_sEmptyCommentStr);
            textBoxObjectName.TextChanged += (s, e) => UpdateColor(textBoxObjectName, m_sEmptyNameStr);
            textBoxObjectComment.TextChanged += (s, e) => UpdateColor(textBoxObjectComment, m_sEmptyCommentStr);
            ShowPlaceholder(textBoxObjectName, m_sEmptyNameStr);
            ShowPlaceholder(textBoxObjectComment, m_sEmptyCommentStr);
        }

        /// <summary>
        /// this() runs first and shows the default "Name" placeholder. The field is replaced
        /// afterwards, and the box text is overwritten so that it matches the new placeholder. That
        /// write raises TextChanged, which greys the box against the new value.
        /// </summary>
        public ObjectDialog(string emptyNameText, FirstActiveControl firstActiveControl) : this()
        {
            m_sEmptyNameStr = emptyNameText;
            m_FirstActiveControl = firstActiveControl;
            textBoxObjectName.Text = emptyNameText;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // If the chosen box is disabled or hidden, this method moves no focus at all.
            TextBox first = m_FirstActiveControl == FirstActiveControl.TextBoxName ? textBoxObjectName : textBoxObjectComment;
            if (first.Enabled && first.Visible)
            {
                first.Focus();
            }
        }

        private static void ClearPlaceholder(TextBox box, string placeholder)
        {
            // A read-only box keeps its placeholder when entered, since the user cannot type a
            // replacement into it.
            if (box.Text.Equals(placeholder) && !box.ReadOnly)
            {
                box.Text = string.Empty;
            }
        }

        private static void ShowPlaceholder(TextBox box, string placeholder)
        {
            // Only an empty box gets the placeholder back, so text the user typed is kept. For
            // example, leaving the name box with "" sets it to "Name", and the TextChanged handler
            // then paints it grey.
            if (string.IsNullOrEmpty(box.Text))
            {
                box.Text = placeholder;
            }
        }

        private static void UpdateColor(TextBox box, string placeholder)
        {
            // The comparison is on text alone. A user who types exactly the placeholder, such as
            // "Name", also gets grey text, and that text is cleared the next time the box is
            // entered.
            box.ForeColor = box.Text.Equals(placeholder) ? s_PlaceholderColor : SystemColors.WindowText;
        }
    }
}
