/*
 * A grid text cell that draws an image at its left edge, centred vertically, after the normal text
 * is painted. The Image setter widens the left padding to the image width so the text starts after
 * the picture. The getter falls back to the owning TextAndImageColumn's image when the cell has
 * none of its own. Clone copies the image and its size so copied cells keep both.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TalveVo
{
    public class TextAndImageCell : DataGridViewTextBoxCell
    {
        private Image imageValue;
        private Size imageSize;

        public override object Clone()
        {
            TextAndImageCell cell = (TextAndImageCell)base.Clone();
            cell.imageValue = this.imageValue;
            cell.imageSize = this.imageSize;
            return cell;
        }

        public Image Image
        {
            get
            {
                // With no owning column, or an owning column of another type, only the cell's own
                // image is returned, and that may be null.
                if (this.OwningColumn == null || this.OwningTextAndImageColumn == null)
                    return imageValue;

                if (imageValue != null)
                    return imageValue;
                else
                    return this.OwningTextAndImageColumn.Image;
            }
            set
            {
                if (this.imageValue != value)
                {
                    this.imageValue = value;
                    this.imageSize = value != null ? value.Size : Size.Empty;
                    // Only the left padding is replaced; the other sides come from the inherited
                    // style. For example, a 16×16 image gives a left padding of 16, and setting
                    // null resets it to 0.
                    Padding newPadding = this.InheritedStyle.Padding;
                    this.Style.Padding = new Padding(this.imageSize.Width,
                        newPadding.Top, newPadding.Right, newPadding.Bottom);
                }
            }
        }

        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds,
            System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Paint the base content
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState,
                value, formattedValue, errorText, cellStyle,
                advancedBorderStyle, paintParts);

            if (this.Image != null)
            {
                // Draw the image clipped to the cell.
                System.Drawing.Drawing2D.GraphicsContainer container =
                    graphics.BeginContainer();

                graphics.SetClip(cellBounds);
                int imageTop;

                // Example: a cell 22 pixels high with a 16-pixel image puts the image 3 pixels
                // below the cell top. A taller image gets a negative offset and is cut off by the
                // clip.
                imageTop = cellBounds.Y +
                    (cellBounds.Height - this.Image.Height) / 2;

                Rectangle imageBounds = new Rectangle(cellBounds.X,
                    imageTop, this.Image.Width, this.Image.Height);

                graphics.DrawImage(this.Image, imageBounds);
                graphics.EndContainer(container);
            }
        }

        private TextAndImageColumn OwningTextAndImageColumn
        {
            get
            {
                return this.OwningColumn as TextAndImageColumn;
            }
        }
    }
}
