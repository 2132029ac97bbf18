/*
 * Shows the Active Directory domain controllers from a forest provider as a checkable tree of All,
 * then domains, then servers. The user checks the servers to synchronize and orders the checked
 * ones by priority, and on OK the result is written into an AddEditServerSyncModel. Within each
 * domain, checked servers are kept as a leading block above the unchecked ones by check-driven
 * reordering and neighbour-restricted moves. Domain and All check states are recomputed from their
 * children, with the AfterCheck handler detached during those programmatic changes. On OK, each
 * checked server's position becomes its priority, then sync status and domain additions or
 * removals are confirmed before the dialog closes.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IDCollectorGUI.Pages.DirectorySync.Model;
using IDCollectorGUI.Pages.Identity_Sources.Model;
using IDCollectorGUI.UI_Infrastructure;
#endregion

namespace IDCollectorGUI.Pages.DirectorySync.View
{
    public class AddEditServerSync : BaseDialog
    {
        private DesignedTreeView treeViewForest;
        private System.Windows.Forms.ImageList imageListTree;
        private ErrorProvider errorProvider;
        private Label labelSplitter;
        private Label labelIdentitySources;
        private Button buttonMoveDown;
        private Button buttonMoveUp;
        private Label label1;
        private CheckBox checkBoxLDAPS;
        /// <summary>
        /// Nesting is identity source type, then domain, then named groups holding server lists;
        /// only the "Active Directory" entry is read.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Dictionary<string, Dictionary<string, System.Collections.Generic.List<IdentitySourceModel>>>> m_Forest;
        private AddEditServerSyncModel m_Model;
        private DirectorySyncPageModel m_directorySyncPageModel;
        /// <summary>
        /// Last node reported by AfterSelect; the move buttons act on it, so they rely on a
        /// selection having happened before they are enabled.
        /// </summary>
        private TreeNode m_Selected;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: OK and both move buttons start disabled, and the tree, buttons and
        /// LDAPS checkbox are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditServerSync));
            this.treeViewForest = new IDCollectorGUI.UI_Infrastructure.DesignedTreeView();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelSplitter = new System.Windows.Forms.Label();
            this.labelIdentitySources = new System.Windows.Forms.Label();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxLDAPS = new System.Windows.Forms.CheckBox();
            this.panelMainRegion.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainRegion
            // 
            this.panelMainRegion.Controls.Add(this.checkBoxLDAPS);
            this.panelMainRegion.Controls.Add(this.label1);
            this.panelMainRegion.Controls.Add(this.buttonMoveDown);
            this.panelMainRegion.Controls.Add(this.buttonMoveUp);
            this.panelMainRegion.Controls.Add(this.labelSplitter);
            this.panelMainRegion.Controls.Add(this.labelIdentitySources);
            this.panelMainRegion.Controls.Add(this.treeViewForest);
            this.panelMainRegion.Size = new System.Drawing.Size(433, 341);
            this.panelMainRegion.Controls.SetChildIndex(this.treeViewForest, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelIdentitySources, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelSplitter, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.labelStatus, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonMoveUp, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.buttonMoveDown, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.label1, 0);
            this.panelMainRegion.Controls.SetChildIndex(this.checkBoxLDAPS, 0);
            // 
            // labelDialogTitle
            // 
            this.labelDialogTitle.Location = new System.Drawing.Point(12, 5);
            this.labelDialogTitle.Size = new System.Drawing.Size(94, 15);
            this.labelDialogTitle.Text = "Add/Edit Servers";
            // 
            // buttonOK
            // 
            this.buttonOK.Enabled = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 341);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(278, 450);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatAppearance.BorderSize = 0;
            this.buttonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.buttonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(93)))), ((int)(((byte)(125)))));
            // 
            // treeViewForest
            // 
            this.treeViewForest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewForest.CheckBoxes = true;
            this.treeViewForest.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewForest.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.treeViewForest.ImageIndex = 0;
            this.treeViewForest.ImageList = this.imageListTree;
            this.treeViewForest.ItemHeight = 22;
            this.treeViewForest.Location = new System.Drawing.Point(11, 74);
            this.treeViewForest.Name = "treeViewForest";
            this.treeViewForest.SelectedImageIndex = 0;
            this.treeViewForest.Size = new System.Drawing.Size(414, 205);
            this.treeViewForest.TabIndex = 1;
            this.treeViewForest.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewForest_AfterCheck);
            this.treeViewForest.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewForest_AfterSelect);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "Tree_16.png");
            this.imageListTree.Images.SetKeyName(1, "server_16.png");
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // labelSplitter
            // 
            this.labelSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSplitter.Location = new System.Drawing.Point(113, 22);
            this.labelSplitter.Name = "labelSplitter";
            this.labelSplitter.Size = new System.Drawing.Size(350, 1);
            this.labelSplitter.TabIndex = 38;
            // 
            // labelIdentitySources
            // 
            this.labelIdentitySources.AutoSize = true;
            this.labelIdentitySources.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelIdentitySources.ForeColor = System.Drawing.Color.Black;
            this.labelIdentitySources.Location = new System.Drawing.Point(8, 13);
            this.labelIdentitySources.Name = "labelIdentitySources";
            this.labelIdentitySources.Size = new System.Drawing.Size(98, 15);
            this.labelIdentitySources.TabIndex = 37;
            this.labelIdentitySources.Text = "Identity Sources";
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonMoveUp.Enabled = false;
            this.buttonMoveUp.Font = new System.Drawing.Font("Segoe UI Symbol", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveUp.ForeColor = System.Drawing.Color.Black;
            this.buttonMoveUp.Location = new System.Drawing.Point(8, 285);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(27, 28);
            this.buttonMoveUp.TabIndex = 40;
            this.buttonMoveUp.Text = "🠕";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonMoveDown.Enabled = false;
            this.buttonMoveDown.Font = new System.Drawing.Font("Segoe UI Symbol", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveDown.ForeColor = System.Drawing.Color.Black;
            this.buttonMoveDown.Location = new System.Drawing.Point(37, 285);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(27, 28);
            this.buttonMoveDown.TabIndex = 41;
            this.buttonMoveDown.Text = "🠗";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 31);
            this.label1.TabIndex = 42;
            this.label1.Text = "Select the domain controller you want to synchronize. For each domain, arrange th" +
    "e domain controllers based on priority from top to botton";
            // 
            // checkBoxLDAPS
            // 
            this.checkBoxLDAPS.AutoSize = true;
            this.checkBoxLDAPS.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLDAPS.Location = new System.Drawing.Point(8, 318);
            this.checkBoxLDAPS.Name = "checkBoxLDAPS";
            this.checkBoxLDAPS.Size = new System.Drawing.Size(101, 17);
            this.checkBoxLDAPS.TabIndex = 43;
            this.checkBoxLDAPS.Text = "LDAP over SSL";
            this.checkBoxLDAPS.UseVisualStyleBackColor = true;
            this.checkBoxLDAPS.CheckedChanged += new System.EventHandler(this.checkBoxLDAPS_CheckedChanged);
            // 
            // AddEditServerSync
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(441, 411);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AddEditServerSync";
            this.Text = "CloudSettingsDialog";
            this.panelMainRegion.ResumeLayout(false);
            this.panelMainRegion.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns the image list and error provider so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The model must exist before populateForestTreeView, which reads its CurrentConfiguration
        /// to pre-check and order servers.
        /// </summary>
        public AddEditServerSync(IForestProvider a_ForestProvider, DirectorySyncPageModel directorySyncPageModel, Dictionary<string, System.Collections.Generic.SortedList<int, IdentitySourceSyncModel>> currentConfiguration)
        {
            InitializeComponent();
            m_Forest = a_ForestProvider.getIdentitySourcesForest();
            m_directorySyncPageModel = directorySyncPageModel;
            m_Model = new AddEditServerSyncModel(currentConfiguration);
            populateForestTreeView();
            // Setting checkBoxLDAPS.Checked during population raises CheckedChanged, which enables
            // OK, so it is disabled again here to open with no pending change.
            this.buttonOK.Enabled = false;
        }

        /// <summary>
        /// Read by the caller after the dialog returns OK to obtain the new configuration.
        /// </summary>
        public AddEditServerSyncModel Model
        {
            get { return m_Model; }
            set { m_Model = value; }
        }

        private void populateForestTreeView()
        {
            string idSource = "Active Directory";
            // Without any Active Directory domains the tree stays empty, and the LDAPS checkbox is
            // not initialised from the model.
            if (!m_Forest.ContainsKey(idSource) || m_Forest[idSource] == null || m_Forest[idSource].Count == 0) return;
            System.Collections.Generic.Dictionary<string, Dictionary<string, System.Collections.Generic.List<IdentitySourceModel>>> idSourceDict = m_Forest[idSource];
            TreeNode allNode = treeViewForest.Nodes.Add("All", "All", 0, 0);
            foreach (KeyValuePair<string, Dictionary<string, System.Collections.Generic.List<IdentitySourceModel>>> pair in idSourceDict) //pair is: domain, server dictionary
            {
                // Only the display text is replaced; the node key stays the original domain key,
                // which UpdateModelWithNewConfiguration later passes to the model.
                string strDomain = string.IsNullOrEmpty(pair.Key) ? "Unspecified Domain" : pair.Key;
                TreeNode newDomain = allNode.Nodes.Add(pair.Key, strDomain, 0, 0);
                // SortedList values come out in ascending key order, so configured servers are
                // added first, in saved priority order.
                var identitySortedList = m_Model.CurrentConfiguration.ContainsKey(pair.Key) ? m_Model.CurrentConfiguration[pair.Key].Values : null;
                System.Collections.Generic.IList<IdentitySourceModel> servers = pair.Value.Values.SelectMany(site => site).ToList();
                for (int i = 0; identitySortedList != null && i < identitySortedList.Count; i++)
                {
                    // Servers are matched by Host across all groups of the domain; a configured
                    // host that no longer appears in the forest gets no node.
                    IdentitySourceModel identitySource = servers.Where(source => source.Host == identitySortedList[i].Host).FirstOrDefault();
                    if (identitySource != null)
                    {
                        var node = newDomain.Nodes.Add(identitySource.Host, identitySource.Name + " (" + identitySource.Host + ")", 1, 1);
                        node.Checked = true; //set the check for this node
                    }
                }

                // Every remaining server is appended unchecked after the configured ones; the key
                // check stops a host from appearing twice.
                foreach (KeyValuePair<string, System.Collections.Generic.List<IdentitySourceModel>> pair2 in pair.Value)
                {
                    foreach (IdentitySourceModel identitySource in pair2.Value)
                    {
                        if (!newDomain.Nodes.ContainsKey(identitySource.Host))
                        {
                            var node = newDomain.Nodes.Add(identitySource.Host, identitySource.Name + " (" + identitySource.Host + ")", 1, 1);
                        }
                    }
                }
            }
            // Derives the domain and All checkboxes from the server checks just set.
            UpdateForestView();
            checkBoxLDAPS.Checked = this.Model.IsLDAPOverSSL;
            treeViewForest.ExpandAll();
            treeViewForest.Invalidate(); // force drawing again
        }

        /// <summary>
        /// A server (leaf) is reordered: checking puts it at the end of the checked block,
        /// unchecking sends it below all siblings. A domain or All node pushes its state to every
        /// descendant. Either way the parent states are then recomputed.
        /// </summary>
        private void treeViewForest_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;

            //update checks of child nodes
            if (e.Node.Nodes.Count == 0)
            {
                if (e.Node.Checked)
                {
                    addToBeginning(e.Node);
                    treeViewForest.SelectedNode = e.Node;
                }
                else
                {
                    moveToEnd(e.Node);
                    treeViewForest.SelectedNode = e.Node;
                }
            }
            else
                UpdateChilds(e.Node);
            UpdateForestView();
            buttonOK.Enabled = true;
        }

        /// <summary>
        /// The handler is detached so the Checked assignments in UpdateCheckedState do not re-enter
        /// treeViewForest_AfterCheck.
        /// </summary>
        private void UpdateForestView()
        {
            treeViewForest.AfterCheck -= new TreeViewEventHandler(treeViewForest_AfterCheck);
            foreach (TreeNode node in treeViewForest.Nodes)
            {
                UpdateCheckedState(node);
            }
            treeViewForest.AfterCheck += new TreeViewEventHandler(treeViewForest_AfterCheck);
        }

        /// <summary>
        /// Works bottom-up and leaves server checks untouched. Example: a domain with three
        /// servers, two checked, becomes unchecked, which also leaves All unchecked.
        /// </summary>
        private void UpdateCheckedState(TreeNode node)
        {
            if (node.Nodes.Count == 0) return;
            // Set the initial state to "checked" therefore it can be remain checked only if all children are checked
            bool isChecked = true;

            foreach (TreeNode childNode in node.Nodes)
            {
                UpdateCheckedState(childNode);
                if (!childNode.Checked)
                {
                    //if one of the children is not checked, the mother and all the ascendent will be unchecked
                    isChecked = false;
                }
            }
            node.Checked = isChecked;
        }

        /// <summary>
        /// Keeps unchecked servers trailing the checked block.
        /// </summary>
        private void moveToEnd(TreeNode sourceNode)
        {
            TreeNode tmpNode = sourceNode.Parent;
            tmpNode.Nodes.Remove(sourceNode);
            tmpNode.Nodes.Add(sourceNode);
        }

        /// <summary>
        /// Example: siblings [A✓, B✓, C, D] and D is checked; after removing D the loop stops at
        /// i=2 (C), so the order becomes [A, B, D, C].
        /// </summary>
        private void addToBeginning(TreeNode sourceNode)
        {
            int i;
            TreeNode tmpNode = sourceNode.Parent;
            tmpNode.Nodes.Remove(sourceNode);
            for (i = 0; i < tmpNode.Nodes.Count; i++)
            {
                if (!tmpNode.Nodes[i].Checked)
                {
                    break;
                }
            }
            tmpNode.Nodes.Insert(i, sourceNode);
        }

        /// <summary>
        /// Detaches AfterCheck so setting each descendant does not trigger the leaf reordering
        /// logic.
        /// </summary>
        private void UpdateChilds(TreeNode node)
        {
            treeViewForest.AfterCheck -= new TreeViewEventHandler(treeViewForest_AfterCheck);
            UpdateCheckedState(node.Nodes, node.Checked);
            treeViewForest.AfterCheck += new TreeViewEventHandler(treeViewForest_AfterCheck);
        }

        /// <summary>
        /// Recurses through every level, so checking All sets all domains and all servers.
        /// </summary>
        private void UpdateCheckedState(TreeNodeCollection nodes, bool isChecked)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].Checked = isChecked;
                UpdateCheckedState(nodes[i].Nodes, isChecked);
            }
        }

        /// <summary>
        /// The priority passed to the model is the server's index within its domain node; because
        /// checked servers lead, they get 0, 1, 2 and so on. Unchecked servers are never sent. With
        /// LDAPS on, each checked name must be a DNS host name by Uri.CheckHostName; an IP address
        /// shows an error and returns false, and sources already added by then are discarded when
        /// buttonOK_Click calls clearNewConfiguration.
        /// </summary>
        private bool UpdateModelWithNewConfiguration()
        {
            TreeNode allNode = treeViewForest.Nodes["All"];
            if (allNode != null)
            {
                foreach (TreeNode domainNode in allNode.Nodes)
                {
                    for (int i = 0; i < domainNode.Nodes.Count; i++)
                    {
                        //set model with value from each tree bode
                        TreeNode serverNode = domainNode.Nodes[i];
                        if (serverNode.Checked)
                        {
                            UriHostNameType type = Uri.CheckHostName(serverNode.Name);
                            if (!checkBoxLDAPS.Checked || (checkBoxLDAPS.Checked && type == UriHostNameType.Dns))
                                this.Model.addOrUpdateSource(serverNode.Name, serverNode.Parent.Name, i);
                            else
                            {
                                MessageDlg dlg = new MessageDlg("Error", "LDAP over SSL requires using of host-name " + Environment.NewLine + "instead of ip address", "",
                MessageDlgButtons.OK, MessageDlgType.Error);
                                dlg.ShowDialog();
                                return false;
                            }
                        }
                    }
                }
            }
            // The LDAPS flag is stored only when every checked server passed validation.
            this.Model.IsLDAPOverSSL = checkBoxLDAPS.Checked;
            return true;
        }

        /// <summary>
        /// Returns one line per non-empty list, or an empty string when nothing was added or
        /// removed.
        /// </summary>
        private string getDomainChangeMessage(System.Collections.Generic.List<string> addedDomains, System.Collections.Generic.List<string> removedDomains)
        {
            string domainChaneMessage = "";
            if (addedDomains.Count > 0)
            {
                string newDomains = string.Join(",", addedDomains.ToArray());
                domainChaneMessage += "Added Domains: " + newDomains + "(The sync starts automatically)." + Environment.NewLine;
            }
            if (removedDomains.Count > 0)
            {
                string removedDomainsMessage = string.Join(",", removedDomains.ToArray());
                domainChaneMessage += "Removed Domains: " + removedDomainsMessage + "(After one hour, are deleted from the Infinity Portal).";
            }
            return domainChaneMessage;
        }


        /// <summary>
        /// The domain diff is taken even if validation failed. A running, pending or stopping sync
        /// vetoes the change, and a confirmation is asked only when domains were added or removed.
        /// Any failure or cancel clears the new configuration and sets DialogResult to None, which
        /// keeps the dialog open for further edits.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool updatedSucceeded = UpdateModelWithNewConfiguration();
            System.Collections.Generic.List<string> addedDomains, removedDomains;
            this.Model.getDiffDomainBetweenCurrentAndNew(out addedDomains, out removedDomains);

            if (m_directorySyncPageModel.SyncStatus == SyncStatus.SYNCING ||
                m_directorySyncPageModel.SyncStatus == SyncStatus.PENDING ||
                m_directorySyncPageModel.SyncStatus == SyncStatus.STOPPING)
            {
                MessageDlg dlg = new MessageDlg("Warning", "You cannot change the settings while" + Environment.NewLine + "the synchronization process is running.", "",
    MessageDlgButtons.OK);
                dlg.ShowDialog();
                updatedSucceeded = false;
            }
            if (updatedSucceeded && (addedDomains.Count > 0 || removedDomains.Count > 0))
            {
                var bigMessageDlg = new BigMessageDlg("Warning", "Confirm the following changes:", getDomainChangeMessage(addedDomains, removedDomains),
MessageDlgButtons.OKCancel, MessageDlgType.Warning);
                if (bigMessageDlg.ShowDialog() != DialogResult.OK)
                {
                    updatedSucceeded = false;
                }
            }
            if (updatedSucceeded)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.Model.clearNewConfiguration();
                DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

        /// <summary>
        /// Moves are offered only for checked servers, and only towards a checked neighbour.
        /// Example: [A✓, B✓, C✓, D] with C selected takes the second branch, since D is unchecked
        /// and B is checked, giving up only.
        /// </summary>
        private void treeViewForest_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_Selected = e.Node;
            if (m_Selected == null || m_Selected.Nodes.Count != 0 || !m_Selected.Checked || m_Selected.Parent == null)
            {
                this.buttonMoveUp.Enabled = false;
                this.buttonMoveDown.Enabled = false;
                return;
            }


            if (m_Selected.Parent.Nodes.IndexOf(m_Selected) == 0)
            {
                if (m_Selected.NextNode != null && m_Selected.NextNode.Checked)
                {
                    this.buttonMoveUp.Enabled = false;
                    this.buttonMoveDown.Enabled = true;
                }
                else
                {
                    this.buttonMoveUp.Enabled = false;
                    this.buttonMoveDown.Enabled = false;
                }
            }
            else if (m_Selected.NextNode != null && !m_Selected.NextNode.Checked)
            {
                if (m_Selected.PrevNode != null && m_Selected.PrevNode.Checked)
                {
                    this.buttonMoveUp.Enabled = true;
                    this.buttonMoveDown.Enabled = false;
                }
            }
            else if (m_Selected.Parent.Nodes.IndexOf(m_Selected) == m_Selected.Parent.Nodes.Count - 1)
            {
                if (m_Selected.PrevNode != null && m_Selected.PrevNode.Checked)
                {
                    this.buttonMoveUp.Enabled = true;
                    this.buttonMoveDown.Enabled = false;
                }
            }
            else if (m_Selected.Nodes.Count == 0 && m_Selected.Checked)
            {
                this.buttonMoveDown.Enabled = true;
                this.buttonMoveUp.Enabled = true;
            }
            else
            {
                this.buttonMoveDown.Enabled = false;
                this.buttonMoveUp.Enabled = false;
            }

        }

        /// <summary>
        /// Swaps with the next sibling only when it is checked, so a checked server never drops
        /// into the unchecked block; the node is reselected after reinsertion.
        /// </summary>
        public void MoveDown(TreeNode node)
        {
            TreeNode parent = node.Parent;
            TreeView tree = node.TreeView;
            if (parent != null)
            {
                int index = parent.Nodes.IndexOf(node);
                if ((index < parent.Nodes.Count - 1) && (parent.Nodes[index + 1].Checked))
                {
                    parent.Nodes.RemoveAt(index);
                    parent.Nodes.Insert(index + 1, node);
                    tree.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Mirror of MoveDown: swaps with the previous sibling only when it is checked.
        /// </summary>
        public void MoveUp(TreeNode node)
        {
            TreeNode parent = node.Parent;
            TreeView tree = node.TreeView;
            if (parent != null)
            {
                int index = parent.Nodes.IndexOf(node);
                if ((index > 0) && (parent.Nodes[index - 1].Checked))
                {
                    parent.Nodes.RemoveAt(index);
                    parent.Nodes.Insert(index - 1, node);
                    tree.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Rechecks the selection because the button state may be stale; focus returns to the tree
        /// so the moved node stays visibly selected.
        /// </summary>
        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (m_Selected.Nodes.Count == 0 && m_Selected.Checked)
            {
                MoveUp(m_Selected);
                treeViewForest.Focus();
                buttonOK.Enabled = true;
            }
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            if (m_Selected.Nodes.Count == 0 && m_Selected.Checked)
            {
                MoveDown(m_Selected);
                treeViewForest.Focus();
                buttonOK.Enabled = true;
            }
        }

        /// <summary>
        /// Any LDAPS toggle counts as a change; host-name validation happens only on OK.
        /// </summary>
        private void checkBoxLDAPS_CheckedChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = true;
        }
    }
}
