using IDCollectorGUI.Pages.Identity_Sources.Model;

namespace IDCollectorGUI.Pages.Identity_Sources.View
{
    /// <summary>
    /// Lists the domain controllers that the periodic discovery found; the ones left enabled are
    /// approved by the page when the dialog closes with OK. The page fills the list with
    /// updateServersList once the model holds the discovery results.
    /// </summary>
    public partial class AddADsAutoPeriodicDlg : AddADsAutoDlg
    {
        public AddADsAutoPeriodicDlg(AddADsAutoModel a_Model)
        {
            InitializeComponent();
            m_Model = a_Model;
        }
    }
}
