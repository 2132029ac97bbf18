/*
 * Dialog for creating or editing a query pool. It shows identity sources as a checkable tree of
 * forest, domain, site and gateway, and keeps the model's source list matched to the gateway
 * checkboxes. Checking an inner node cascades to its children. Parent checks are then recomputed
 * bottom-up while AfterCheck is detached. The error provider shows messages from the model's
 * validity events, and OK is enabled only while at least one source is selected.
 */
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.Pages.Menu_Dialogs.Model;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Pipe;
using IDCollectorGUI.UI_Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IDCollectorGUI.Pages.Menu_Dialogs.View
{
	public class AddEditQueryPool : ObjectDialog
	{
		private QueryPoolModel Model;
		/// <summary>
		/// Maps forest name to domain name to site name to that site's gateways; empty domain or
		/// site keys are shown as "Unspecified".
		/// </summary>
		private Dictionary<string, Dictionary<string, Dictionary<string, List<IdentitySourceModel>>>> m_Forest;
		private DesignedTreeView treeViewForest;
		private ImageList imageListTree;
		private ErrorProvider errorProvider;
		private Label labelSplitter;
		private Label labelIdentitySources;
		private Button buttonDeselectAll;
		private Button buttonSelectAll;
		private bool m_bNewQP = true;
		private IContainer components = null;

		#region Ctors
		public AddEditQueryPool() : base("Query Pool Name", FirstActiveControl.TextBoxName)
		{
			InitializeComponent();
		}

		public AddEditQueryPool(IForestProvider a_ForestProvider) : this(a_ForestProvider, QueryPoolsManager.Instance.NewQPModel, true) { }

		/// <summary>
		/// Model must not be null: it is read at once and its events are hooked. The one-argument
		/// overload edits the manager's new model, which AddNewQP then adds.
		/// </summary>
		public AddEditQueryPool(IForestProvider a_ForestProvider, QueryPoolModel a_Model, bool a_bNewQP) : this()
		{
			m_bNewQP = a_bNewQP;
			Model = a_Model;
			labelDialogTitle.Text = (m_bNewQP ? "New Query Pool" : "Edit Query Pool");
			m_Forest = a_ForestProvider.getIdentitySourcesForest();
			DisplayQPData();
			populateForestTreeView();
			Model.OnNameValidityUpdate += Model_OnNameValidityUpdate;
			Model.OnSourcesValidityUpdate += Model_OnSourcesValidityUpdate;
		}

		#endregion

		#region Inner Methods
		private void DisplayQPData()
		{
			if (!string.IsNullOrEmpty(Model.Name))
			{
				textBoxObjectName.Text = Model.Name;
			}
			if (!string.IsNullOrEmpty(Model.Comment))
			{
				textBoxObjectComment.Text = Model.Comment;
			}
			buttonOK.Enabled = (Model.QueryPoolSources.Count > 0);
		}

		#endregion

		#region EventHandlers
		private void Model_OnSourcesValidityUpdate(string obj)
		{
			errorProvider.SetError(treeViewForest, obj);
		}

		private void Model_OnNameValidityUpdate(string obj)
		{
			errorProvider.SetError(textBoxObjectName, obj);
		}

		private void populateForestTreeView()
		{
			foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, List<IdentitySourceModel>>>> forest in m_Forest)
			{
				TreeNode Forest = treeViewForest.Nodes.Add(forest.Key, forest.Key, 0, 0);
				foreach (KeyValuePair<string, Dictionary<string, List<IdentitySourceModel>>> domains in forest.Value)
				{
					string sDomainName = (string.IsNullOrEmpty(domains.Key) ? "Unspecified Domain" : domains.Key);
					TreeNode Domain = Forest.Nodes.Add(sDomainName, sDomainName, 0, 0);
					// A domain starts checked and is cleared by the first unselected gateway in
					// any of its sites, so a domain with no gateways ends up checked. AfterCheck
					// is already attached, so every check set here also runs the handler.
					bool DomainChecked = true;
					foreach (KeyValuePair<string, List<IdentitySourceModel>> site in domains.Value)
					{
						string SiteName = string.IsNullOrEmpty(site.Key) ? "Unspecified Site" : site.Key;
						TreeNode Site = Domain.Nodes.Add(SiteName, SiteName, 0, 0);
						foreach (IdentitySourceModel gateway in site.Value)
						{
							// The node key is the host, which is the value the model stores as a
							// source; the label shows both name and host.
							TreeNode Gateway = Site.Nodes.Add(gateway.Host, gateway.Name + " (" + gateway.Host + ")", 1, 1);
							if (Model.QueryPoolSources.Contains(Gateway.Name))
							{
								Gateway.Checked = true;
							}
							else if (DomainChecked)
							{
								DomainChecked = false;
							}
						}
					}
					if (DomainChecked)
					{
						Domain.Checked = true;
					}
				}
			}
			treeViewForest.ExpandAll();
			treeViewForest.Invalidate();
		}

		private void treeViewForest_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// get rid off notification.
			errorProvider.SetError(treeViewForest, "");
			// Only leaves (gateways) change the model; inner nodes cascade, and each child's own
			// AfterCheck carries the change down to the leaves.
			if (e.Node.Nodes.Count == 0)
			{
				if (e.Node.Checked)
				{
					Model.AddSource(e.Node.Name);
				}
				else
				{
					Model.RemoveSource(e.Node.Name);
				}
			}
			else
			{
				CheckAllNodes(e.Node.Nodes, e.Node.Checked);
			}
			// Parents are recomputed after every change. For example, unchecking one of two
			// gateways in a site unchecks the site, its domain and its forest.
			UpdateForestView();
			buttonOK.Enabled = (Model.QueryPoolSources.Count > 0);
		}
		
		private void UpdateForestView()
		{
			// Detached so that setting parent states here does not re-enter the handler and
			// cascade back down onto the children.
			treeViewForest.AfterCheck -= treeViewForest_AfterCheck;
			foreach (TreeNode node in treeViewForest.Nodes)
			{
				UpdateCheckedState(node);
			}
			treeViewForest.AfterCheck += treeViewForest_AfterCheck;
		}

		private void UpdateCheckedState(TreeNode node)
		{
			// Leaves keep their own state; a parent is checked only if every child is checked
			// after recursion.
			if (node.Nodes.Count == 0) return;
			bool Checked = true;
			foreach (TreeNode Child in node.Nodes)
			{
				UpdateCheckedState(Child);
				if (!Child.Checked)
				{
					Checked = false;
				}
			}
			node.Checked = Checked;
		}

		private void CheckAllNodes(TreeNodeCollection a_Nodes, bool a_bChecked)
		{
			foreach (TreeNode node in a_Nodes)
			{
				node.Checked = a_bChecked;
			}
		}

		private void textBoxObjectName_TextChanged(object sender, EventArgs e)
		{
			// get rid off notification.
			errorProvider.SetError(textBoxObjectName, "");
			// Text equal to m_sEmptyNameStr is not copied, so an untouched name field leaves
			// Model.Name unchanged.
			if (!textBoxObjectName.Text.Equals(m_sEmptyNameStr))
			{
				Model.Name = textBoxObjectName.Text;
			}
		}

		private void textBoxObjectComment_TextChanged(object sender, EventArgs e)
		{
			// get rid off notification.
			errorProvider.SetError(textBoxObjectComment, "");
			if (!textBoxObjectComment.Text.Equals(m_sEmptyCommentStr))
			{
				Model.Comment = textBoxObjectComment.Text;
			}
		}

		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
			// Only the forest roots are set here; their AfterCheck handlers cascade the change to
			// every gateway.
			CheckAllNodes(treeViewForest.Nodes, true);
		}

		private void buttonDeselectAll_Click(object sender, EventArgs e)
		{
			CheckAllNodes(treeViewForest.Nodes, false);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (!Model.ValidateData())
			{
				// Clearing DialogResult stops the OK click from closing the dialog, so the user
				// can correct the data.
				DialogResult = DialogResult.None;
			}
		}

		#endregion

		#region Designer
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
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AddEditQueryPool));
			this.treeViewForest = new DesignedTreeView();
			this.imageListTree = new ImageList(this.components);
			this.errorProvider = new ErrorProvider(this.components);
			this.labelSplitter = new Label();
			this.labelIdentitySources = new Label();
			this.buttonSelectAll = new Button();
			this.buttonDeselectAll = new Button();
			((ISupportInitialize)(this.pictureBoxObjectIcon)).BeginInit();
			this.panelTitle.SuspendLayout();
			this.panelMainRegion.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxObjectComment
			// 
			this.textBoxObjectComment.TextChanged += new EventHandler(this.textBoxObjectComment_TextChanged);
			// 
			// textBoxObjectName
			// 
			this.textBoxObjectName.Size = new Size(314, 19);
			this.textBoxObjectName.Text = "Query Pool Name";
			this.textBoxObjectName.TextChanged += new EventHandler(this.textBoxObjectName_TextChanged);
			// 
			// pictureBoxObjectIcon
			// 
			this.pictureBoxObjectIcon.Image = IDCollectorGUI.Properties.Resources.query_pool_48;
			this.pictureBoxObjectIcon.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// panelTitle
			// 
			this.panelTitle.Size = new Size(492, 71);
			// 
			// panelMainRegion
			// 
			this.panelMainRegion.Controls.Add(this.buttonDeselectAll);
			this.panelMainRegion.Controls.Add(this.buttonSelectAll);
			this.panelMainRegion.Controls.Add(this.labelSplitter);
			this.panelMainRegion.Controls.Add(this.labelIdentitySources);
			this.panelMainRegion.Controls.Add(this.treeViewForest);
			this.panelMainRegion.Size = new Size(492, 491);
			this.panelMainRegion.Controls.SetChildIndex(this.treeViewForest, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.labelIdentitySources, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.panelTitle, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.buttonSelectAll, 0);
			this.panelMainRegion.Controls.SetChildIndex(this.buttonDeselectAll, 0);
			// 
			// labelDialogTitle
			// 
			this.labelDialogTitle.Size = new Size(93, 15);
			this.labelDialogTitle.Text = "New Query Pool";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new Point(235, 8);
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new Point(330, 8);
			// 
			// panel1
			// 
			this.panel1.Location = new Point(0, 491);
			this.panel1.Size = new Size(492, 40);
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new Point(278, 450);
			// 
			// treeViewForest
			// 
			this.treeViewForest.BorderStyle = BorderStyle.None;
			this.treeViewForest.CheckBoxes = true;
			this.treeViewForest.DrawMode = TreeViewDrawMode.OwnerDrawAll;
			this.treeViewForest.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.treeViewForest.ImageIndex = 0;
			this.treeViewForest.ImageList = this.imageListTree;
			this.treeViewForest.ItemHeight = 22;
			this.treeViewForest.Location = new Point(24, 124);
			this.treeViewForest.Name = "treeViewForest";
			this.treeViewForest.SelectedImageIndex = 0;
			this.treeViewForest.Size = new Size(451, 320);
			this.treeViewForest.TabIndex = 1;
			this.treeViewForest.AfterCheck += new TreeViewEventHandler(this.treeViewForest_AfterCheck);
			// 
			// imageListTree
			// 
			this.imageListTree.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.imageListTree.TransparentColor = Color.Transparent;
			this.imageListTree.Images.SetKeyName(0, "Tree_16.png");
			this.imageListTree.Images.SetKeyName(1, "server_16.png");
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((Icon)(resources.GetObject("errorProvider.Icon")));
			// 
			// labelSplitter
			// 
			this.labelSplitter.BorderStyle = BorderStyle.Fixed3D;
			this.labelSplitter.Location = new Point(125, 106);
			this.labelSplitter.Name = "labelSplitter";
			this.labelSplitter.Size = new Size(350, 1);
			this.labelSplitter.TabIndex = 38;
			// 
			// labelIdentitySources
			// 
			this.labelIdentitySources.AutoSize = true;
			this.labelIdentitySources.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
			this.labelIdentitySources.ForeColor = Color.Black;
			this.labelIdentitySources.Location = new Point(18, 97);
			this.labelIdentitySources.Name = "labelIdentitySources";
			this.labelIdentitySources.Size = new Size(98, 15);
			this.labelIdentitySources.TabIndex = 37;
			this.labelIdentitySources.Text = "Identity Sources";
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.BackColor = Color.Transparent;
			this.buttonSelectAll.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonSelectAll.ForeColor = Color.Black;
			this.buttonSelectAll.Location = new Point(21, 450);
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Size = new Size(90, 23);
			this.buttonSelectAll.TabIndex = 39;
			this.buttonSelectAll.Text = "Select All";
			this.buttonSelectAll.UseVisualStyleBackColor = true;
			this.buttonSelectAll.Click += new EventHandler(this.buttonSelectAll_Click);
			// 
			// buttonDeselectAll
			// 
			this.buttonDeselectAll.BackColor = Color.Transparent;
			this.buttonDeselectAll.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonDeselectAll.ForeColor = Color.Black;
			this.buttonDeselectAll.Location = new Point(116, 450);
			this.buttonDeselectAll.Name = "buttonDeselectAll";
			this.buttonDeselectAll.Size = new Size(90, 23);
			this.buttonDeselectAll.TabIndex = 39;
			this.buttonDeselectAll.Text = "Deselect All";
			this.buttonDeselectAll.UseVisualStyleBackColor = true;
			this.buttonDeselectAll.Click += new EventHandler(this.buttonDeselectAll_Click);
			// 
			// AddEditQueryPool
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(500, 561);
			this.Name = "AddEditQueryPool";
			this.Text = "New Query Pool";
			((ISupportInitialize)(this.pictureBoxObjectIcon)).EndInit();
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			this.panelMainRegion.ResumeLayout(false);
			this.panelMainRegion.PerformLayout();
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
