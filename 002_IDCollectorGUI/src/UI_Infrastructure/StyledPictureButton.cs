/*
 * A PictureBox that changes its displayed Image as the mouse moves over it and clicks it. It shows
 * the hover image on hover, the down image on press, and the normal image on release or leave. A
 * swap is skipped when its image is null, so the current Image stays on screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    public class StyledPictureButton : PictureBox
    {
        private IContainer components = null;
        private Image normalImage;
        private Image hoverImage;
        private Image downImage;

        public StyledPictureButton()
            : base()
        {
            this.InitializeComponent();
            // MouseHover is raised only after the pointer rests over the control, not when it
            // enters, so the hover image appears after a short delay.
            this.MouseHover += new EventHandler(this.StyledPictureButton_MouseHover);
            this.MouseLeave += new EventHandler(this.StyledPictureButton_MouseLeave);
            this.MouseDown += new MouseEventHandler(this.StyledPictureButton_MouseDown);
            this.MouseUp += new MouseEventHandler(this.StyledPictureButton_MouseUp);
        }

        /// <summary>
        /// The normal image is restored on release even while the pointer is still over the
        /// control. The hover image returns only when MouseHover is raised again.
        /// </summary>
        void StyledPictureButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (NormalImage != null)
            {
                Image = this.NormalImage;
            }
        }

        void StyledPictureButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (DownImage != null)
            {
                Image = this.DownImage;
            }
        }

        void StyledPictureButton_MouseLeave(object sender, EventArgs e)
        {
            if (NormalImage != null)
            {
                Image = this.NormalImage;
            }
        }

        void StyledPictureButton_MouseHover(object sender, EventArgs e)
        {
            if (HoverImage != null)
            {
                Image = this.HoverImage;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The disposed container is the empty one created in InitializeComponent. The three
            // images are not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            //
            // StyledPictureButton
            //
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Setting this does not change Image. The new picture shows only at the next mouse event
        /// that selects it.
        /// </summary>
        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; }
        }

        public Image HoverImage
        {

            get { return hoverImage; }
            set { hoverImage = value; }
        }

        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; }
        }
    }
}
