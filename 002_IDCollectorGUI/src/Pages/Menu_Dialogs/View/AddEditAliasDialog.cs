using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
    /// <summary>
    /// Asks for one domain alias: a domain name and its translation. The caller validates them.
    /// </summary>
    public partial class AddEditAliasDialog : BaseDialog
    {
        public AddEditAliasDialog()
        {
            InitializeComponent();
        }

        public string getDomainOriginStr()
        {
            return textBoxDomainOrigin.Text;
        }

        public string getDomainTranslationStr()
        {
            return textBoxDomainTranslation.Text;
        }

        public void setDomainOriginStr(string a_sDomainOrigin)
        {
            textBoxDomainOrigin.Text = a_sDomainOrigin;
        }

        public void setDomainTranslationStr(string a_sDomainTranslation)
        {
            textBoxDomainTranslation.Text = a_sDomainTranslation;
        }
    }
}
