/*
 * Borderless message dialog that shows a title, a bold main line, secondary text and a 48-pixel
 * icon. Button captions and visibility are chosen from a MessageDlgButtons value. The icon
 * overload first runs the text-and-button constructor, then replaces the image, so both overloads
 * share the same layout logic.
 */
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    public partial class BigMessageDlg : BaseDialog
    {
        public BigMessageDlg() : base()
        {
            this.InitializeComponent();
        }

        public BigMessageDlg(string a_sTitle, string a_sQuestion, string a_sAdditionalInfo, MessageDlgButtons a_Buttons) : this()
        {
            // The title goes to both the form caption and the title label. A button value not
            // handled below keeps the designer's Yes and No captions.
            Text = a_sTitle;
            labelDialogTitle.Text = a_sTitle;
            labelQuestion.Text = a_sQuestion;
            labelAddtionalInfo.Text = a_sAdditionalInfo;

            switch (a_Buttons)
            {
                case MessageDlgButtons.YesNo:
                    buttonOK.Text = "Yes";
                    buttonCancel.Text = "No";
                    break;
                case MessageDlgButtons.OK:
                    // move OK to Cancel location
                    buttonCancel.Visible = false;
                    // With Cancel hidden, OK takes Cancel's position, moving from x 391 to x 487
                    // in the designer layout, so the single button sits where Cancel would be.
                    buttonOK.Location = buttonCancel.Location;
                    buttonOK.Text = "OK";
                    break;
                case MessageDlgButtons.OKCancel:
                    buttonOK.Text = "OK";
                    buttonCancel.Text = "Cancel";
                    break;
                case MessageDlgButtons.None:
                    // No buttons
                    buttonOK.Visible = false;
                    buttonCancel.Visible = false;
                    break;
            }
        }  

        //
        // Overload whose "a_DlgType" argument determines the dialog icon type.
        //
        public BigMessageDlg(string a_sTitle, string a_sQuestion, string a_sAdditionalInfo, MessageDlgButtons a_Buttons, MessageDlgType a_DlgType)
            : this(a_sTitle, a_sQuestion, a_sAdditionalInfo, a_Buttons)
        {
            // Error, Success and Info each get their own image. Any other type falls through to
            // the warning image, which is also the designer default used by the overload without a
            // type.
            switch (a_DlgType)
            {
                case MessageDlgType.Error:
                    pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_error_48;
                    break;
                case MessageDlgType.Success:
                    pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_V_48;
                    break;
                case MessageDlgType.Info:
                    pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_info_48;
                    break;
                default:
                    pictureBox1.Image = global::IDCollectorGUI.Properties.Resources.big_warning_48;
                    break;
            }


        }
    }
}
