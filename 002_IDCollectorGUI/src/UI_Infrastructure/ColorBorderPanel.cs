using System.Drawing;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure
{
  class ColorBorderPanel : Panel
  {
    /// <summary>
    /// Transparent by default, so no border shows until BorderColor is set.
    /// </summary>
    private Color colorBorder = Color.Transparent;

    public ColorBorderPanel()
    {
      this.SetStyle(ControlStyles.UserPaint, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      // Drawn on the client rectangle, so the border follows the panel's outer edge; a width of 2
      // straddles the edge.
      e.Graphics.DrawRectangle(new Pen(new SolidBrush(colorBorder), 2), this.ClientRectangle);
    }

    public Color BorderColor
    {
      get
      {
        return colorBorder;
      }
      set
      {
        colorBorder = value;
      }
    }
  }
}
