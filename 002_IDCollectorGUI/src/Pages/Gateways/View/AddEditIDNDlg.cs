/*
 * Dialog that edits the query pool, filter and comment of one identity server held by an
 * AddEditIDNModel. Each change is written into Model.IdentityServer as the user makes it, not when
 * OK is pressed. The model constructor fills both drop-downs from the pool and filter managers,
 * then loads the current values for an existing server. The handlers read Model, so the form must
 * be built through the model constructor; the parameterless one leaves Model null.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using IDCollectorGUI.UI_Infrastructure;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Pages.Gateways.Model;

namespace IDCollectorGUI.Pages.Gateways.View
{
    public partial class AddEditIDNDlg : ObjectDialog
    {

        private AddEditIDNModel Model;

        public AddEditIDNDlg() : base("Identity and Trust", FirstActiveControl.TextBoxComment)
        {
            InitializeComponent();
            this.textBoxObjectName.Text = "Identity and Trust";
        }

        public AddEditIDNDlg(AddEditIDNModel a_Model)
            : this()
        {
            Model = a_Model;
            this.Text = Model.IsNewServer ? "Configure Identity and Trust" : "Identity and Trust";
            this.labelDialogTitle.Text = this.Text;

            // A blank entry is appended to each list so that an empty pool or filter can be
            // chosen. The lists are filled before DisplayServerData, so that assigning Text to
            // these drop-down-list combos can select an existing item.
            ComboBoxUpdater.Update(comboBoxQueryPool, QueryPoolsManager.Instance.QueryPoolsNames.Concat(new[] { "" }), null);
            ComboBoxUpdater.Update(comboBoxFilters, FiltersListManager.Instance.FiltersListNames.Concat(new[] { "" }), null);

            if (!Model.IsNewServer)
            {
                // Fill in the dialog values from the given server data 
                DisplayServerData();
            }
        }

        private void DisplayServerData()
        {
            // A null or empty comment leaves the text box with whatever text the base dialog put
            // there.
            if ((Model.IdentityServer.Comment != null) && (!Model.IdentityServer.Comment.Equals(string.Empty)))
                textBoxObjectComment.Text = Model.IdentityServer.Comment;

            InfinityIdentity infinity = (InfinityIdentity)Model.IdentityServer;

            comboBoxQueryPool.Text = Model.IdentityServer.QueryPool;
            comboBoxFilters.Text = Model.IdentityServer.FilterName;
        }

        private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
        {
            // Text equal to m_sEmptyCommentStr is not copied, so the model keeps its previous
            // comment while that text is shown.
            if (!(textBoxObjectComment.Text.Equals(m_sEmptyCommentStr)))
                Model.IdentityServer.Comment = textBoxObjectComment.Text;
        }

        private void comboBoxQueryPool_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Returns early when the committed text matches the stored pool, so the model and the
            // tooltip change only on a real change.
            if (Model.IdentityServer.QueryPool.Equals(comboBoxQueryPool.Text))
                return;

            Model.IdentityServer.QueryPool = comboBoxQueryPool.Text;
            toolTipQP.SetToolTip(comboBoxQueryPool, comboBoxQueryPool.Text);
        }

        private void comboBoxFilters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same rule as for the pool: the model and the tooltip are touched only when the
            // filter actually differs.
            if (Model.IdentityServer.FilterName.Equals(comboBoxFilters.Text))
                return;

            Model.IdentityServer.FilterName = comboBoxFilters.Text;
            toolTipFilters.SetToolTip(comboBoxFilters, comboBoxFilters.Text);
        }
        
        private void enableEditing(bool a_bEnable)
        {
            // Switches the comment box, OK button and both drop-downs together; the name box stays
            // disabled as set in the designer.
            textBoxObjectComment.Enabled = a_bEnable;
            buttonOK.Enabled = a_bEnable;
            comboBoxQueryPool.Enabled = a_bEnable;
            comboBoxFilters.Enabled = a_bEnable;
        }
    }
}
