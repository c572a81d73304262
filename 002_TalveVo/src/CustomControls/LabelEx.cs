/*
 * Label that paints normally when enabled, but when disabled draws its text in ForeColor inside
 * the client area instead of the grayed-out base rendering.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo.CustomControls
{
    [System.ComponentModel.DesignerCategory("Code")]
    public class LabelEx : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                base.OnPaint(e);
            }
            else
            {
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    e.Graphics.DrawString(Text, Font, brush, ClientRectangle);
                }

            }
        }
    }
}
