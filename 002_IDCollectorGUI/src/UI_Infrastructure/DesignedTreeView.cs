/*
 * Owner-drawn tree view that paints each parent node itself, and under Mono every node, leaving
 * other leaves to the default drawing. For each painted node it draws an indent, an expand or
 * collapse image, an optional checkbox and the node text. Indentation comes from the node's depth
 * at a fixed 18 pixels per level, not from the Indent property. The CreateParams override adds a
 * native style that turns off the horizontal scrollbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// Tree view that draws parent nodes itself, with expand and collapse images; leaf nodes use
    /// the default drawing, except under Mono, which ignores DrawDefault here, so it draws them too.
    /// </summary>
    public class DesignedTreeView : TreeView
    {
        // Mono ignores DrawDefault in OwnerDrawAll, so there the tree draws its leaves too.
        private static readonly bool s_bDrawLeaves = System.Type.GetType("Mono.Runtime") != null;

        private System.Drawing.Font tagFont = new System.Drawing.Font("Helvetica", 8, System.Drawing.FontStyle.Bold);

        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // DesignedTreeView
            // 
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Read when the window handle is created; OR-ing in TVS_NOHSCROLL keeps the base styles
        /// and adds the no-horizontal-scrollbar bit.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | NativeMethods.TVS_NOHSCROLL;
                return cp;
            }
        }

        public DesignedTreeView()
        {
            // OwnerDrawAll makes the control raise DrawNode for the whole node area, so this
            // handler paints every node that it does not hand back through DrawDefault.
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            DrawNode += new DrawTreeNodeEventHandler(this_DrawNode);
        }



        private void this_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Nodes.Count > 0 || s_bDrawLeaves)
            {
                // Example: a node 20 pixels high at depth 1 with Margin.Left 3 gives factor 4 and
                // dy 18. The image rectangle is then at x 25 and y top+4, 12 by 12 pixels, with
                // Right 37.
                int factor = (int) (0.20*e.Bounds.Height); // take 20% of the height
                int dy = 0;
                // Walks up to the root, adding 18 pixels for each ancestor, so root nodes get no
                // indent.
                TreeNode node = e.Node.Parent;
                while (node != null)
                {
                    dy = dy + 18;
                    node = node.Parent;
                }

                Rectangle exmarkRect = new Rectangle(dy + factor + Margin.Left,
                    factor + e.Bounds.Top,
                    e.Bounds.Height - (factor*2), e.Bounds.Height - (factor*2));

                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.None;

                // Leaves drawn here under Mono get no image, but the space is still reserved, so
                // their text lines up with parents at the same depth.
                if (e.Node.IsExpanded && e.Node.Nodes.Count > 0)
                {
                    e.Graphics.DrawImage(Properties.Resources.pane_content_expanded, exmarkRect);
                }
                else
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        e.Graphics.DrawImage(Properties.Resources.pane_content_collapsed, exmarkRect);
                    }
                }
                // A 15-pixel checkbox centred vertically: for height 20 its top is Bounds.Top + 2.
                // It is drawn only when CheckBoxes is set, but this rectangle also places the
                // text.
                Rectangle checkBoxRect = new Rectangle(e.Bounds.Left + exmarkRect.Right + 3, e.Bounds.Top + ((e.Bounds.Height - 15) /2), 15, 15);
                if (this.CheckBoxes)
                {
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new System.Drawing.Point(e.Bounds.Left + exmarkRect.Right + 3, e.Bounds.Top + ((e.Bounds.Height - 15) / 2)), e.Node.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                }

                format.Alignment = StringAlignment.Near;

                Rectangle rect;

                if (!CheckBoxes)
                {
                    rect = new Rectangle(e.Bounds.Left + exmarkRect.Right + 4, e.Bounds.Top, e.Bounds.Width - 4,
                                         e.Bounds.Height);
                }
                else
                {
                    rect = new Rectangle(e.Bounds.Left + checkBoxRect.Right + 4, e.Bounds.Top, e.Bounds.Width - checkBoxRect.Width - 7,
                                              e.Bounds.Height);
                }

                // The highlight covers only the measured width of the text, not the whole row.
                if (e.Node.IsSelected)
                {
                    System.Drawing.SizeF strSize = e.Graphics.MeasureString(e.Node.Text, this.Font);
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight),
                                             new System.Drawing.RectangleF(rect.Left, rect.Top, strSize.Width, rect.Height));
                    e.Graphics.DrawString(e.Node.Text, this.Font, new SolidBrush(SystemColors.HighlightText), rect,
                                          format);
                } else
                {
                    e.Graphics.DrawString(e.Node.Text, this.Font, new SolidBrush(this.ForeColor), rect,
                        format);
                }
            }

            else e.DrawDefault = true;
        }
    }
}
