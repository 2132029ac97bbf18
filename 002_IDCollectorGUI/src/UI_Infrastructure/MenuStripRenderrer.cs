/*
 * Menu renderer that keeps the professional look but takes three colors from its own table.
 * Selected items use the same color at both gradient ends, so they fill with one flat color, and
 * item borders use a second color. All other colors come from the ProfessionalColorTable defaults.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
    class MenuStripRenderrer : ToolStripProfessionalRenderer
    {
        public MenuStripRenderrer()
            : base(new MyColors())
        {  
        }
    }

    class MyColors : ProfessionalColorTable
    {
        public override Color MenuItemSelectedGradientBegin
        {
            get
            {
                return System.Drawing.ColorTranslator.FromHtml("#394d6b");
            }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get
            {
                return System.Drawing.ColorTranslator.FromHtml("#394d6b");
            }
        }

        public override Color MenuItemBorder
        {
            get
            {
                return ColorTranslator.FromHtml("#2f3e58");
            }
        }
    }
}
