/*
 * Sets anti-aliasing, high-quality compositing and bicubic interpolation on the Graphics before
 * the base PictureBox paints, so scaled images are drawn smoothed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using TalveVo.Properties;

namespace TalveVo
{
    [DesignerCategory("Code")]
    public class HqSmoothPictureBox : PictureBox
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            base.OnPaint(pe);
        }
    }
}
