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
    public class CustomPanel : Panel
    {
        /// <summary>
        /// This is read on every paint, but assigning it does not invalidate the panel, so a new
        /// color shows only at the next repaint.
        /// </summary>
        public Color borderColor = Color.Gray;

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint means OnPaint draws the whole background, and
        /// ResizeRedraw repaints the border after each resize.
        /// </summary>
        public CustomPanel()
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

            // Draw a 1-pixel wide border in the border color around the panel's edges
            e.Graphics.DrawRectangle(new Pen(borderColor, 1), 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }
    }
}
