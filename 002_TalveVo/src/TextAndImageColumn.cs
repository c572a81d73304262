using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// A text column whose cells (TextAndImageCell) draw an image left of their text; a cell with
    /// no image of its own shows the column's Image.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public TextAndImageColumn()
        {
            CellTemplate = new TextAndImageCell();
        }

        public Image Image { get; set; }
    }
}
