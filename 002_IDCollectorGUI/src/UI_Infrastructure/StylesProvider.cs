/*
 * Keeps a single shared set of hover and pressed colours, reached through getInstance. Each style
 * object is built once, with fixed values, when the instance is created.
 */
using System.Drawing;

namespace IDCollectorGUI.UI_Infrastructure
{
    /// <summary>
    /// The colours that the window buttons and toolbar buttons take when the mouse is over them or
    /// pressed; the normal colours are the designers' own.
    /// </summary>
    public class StylesProvider
    {
        public class ButtonStyle
        {
            public Color Normal { get; set; }
            public Color Hover { get; set; }
            public Color Down { get; set; }
        }

        public class ToolbarButtonStyle
        {
            public Color NormalBorder { get; set; }
            public Color HoverBorder { get; set; }
            public Color DownBorder { get; set; }
        }

        /// <summary>
        /// This instance is created when the class is first used, and every caller of getInstance
        /// receives this same object.
        /// </summary>
        private static readonly StylesProvider s_Instance = new StylesProvider();

        public static StylesProvider getInstance()
        {
            return s_Instance;
        }

        /// <summary>
        /// The properties have no setters, but ButtonStyle's own properties are settable. Changing,
        /// for example, ButtonClose.Hover through one caller changes it for every user of the
        /// shared instance.
        /// </summary>
        public ButtonStyle ButtonClose { get; } = new ButtonStyle { Normal = Color.FromArgb(190, 96, 96), Hover = Color.FromArgb(224, 67, 67), Down = Color.FromArgb(153, 61, 61) };
        public ButtonStyle ButtonMaximizeOrRestore { get; } = new ButtonStyle { Normal = Color.FromArgb(69, 90, 122), Hover = Color.FromArgb(92, 117, 156), Down = Color.FromArgb(49, 65, 90) };
        /// <summary>
        /// Minimize and maximize/restore hold equal colours, but they are separate objects, so
        /// changing one does not change the other.
        /// </summary>
        public ButtonStyle ButtonMinimize { get; } = new ButtonStyle { Normal = Color.FromArgb(69, 90, 122), Hover = Color.FromArgb(92, 117, 156), Down = Color.FromArgb(49, 65, 90) };
        public ToolbarButtonStyle ToolbarButton { get; } = new ToolbarButtonStyle { NormalBorder = Color.FromArgb(243, 244, 246), HoverBorder = Color.FromArgb(186, 211, 239), DownBorder = Color.FromArgb(175, 186, 197) };
    }
}
