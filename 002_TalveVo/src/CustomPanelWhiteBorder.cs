using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TalveVo
{
    /// <summary>
    /// Makes Visual Studio open this file in code view instead of the designer.
    /// </summary>
    [DesignerCategory("Code")]
    public class CustomPanelWhiteBorder : Panel
    {
        /// <summary>
        /// UserPaint with AllPaintingInWmPaint means OnPaint draws the whole background, and
        /// ResizeRedraw repaints the white border after each resize.
        /// </summary>
        public CustomPanelWhiteBorder()
        {
            // Optimize painting by double-buffering and avoiding unnecessary redraws
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        // Override the OnPaint event to handle custom drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            // Create a SolidBrush with the control's background color
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                // Fill the entire control rectangle with the specified background color
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }

            // Draw a 1-pixel wide white border around the panel's edges
            e.Graphics.DrawRectangle(Pens.White, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }
    }
}
