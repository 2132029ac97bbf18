using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class AboutPage : BaseDialog
    {
        public AboutPage()
        {
            InitializeComponent();

            // Reads the version of the assembly that holds this dialog.
            labelVersion.Text = "Version " + typeof(AboutPage).Assembly.GetName().Version;
        }
    }
}
