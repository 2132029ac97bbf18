using System.Windows.Forms;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// A small window with one line on each field of a syslog sub-parser.
    /// </summary>
    public partial class SyslogParserHelp : Form
    {
        public SyslogParserHelp()
        {
            InitializeComponent();
        }
    }
}
