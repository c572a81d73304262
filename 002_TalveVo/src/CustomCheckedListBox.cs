using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using TalveVo.Properties;
using Newtonsoft.Json;
using System.Security.Principal;
using System.ServiceModel;
using WebSocketSharp;
using System.Diagnostics.Eventing.Reader;

namespace TalveVo
{
    // Define a custom CheckedListBox
    [DesignerCategory("Code")]
    public class CustomCheckedListBox : CheckedListBox
    {
        // Override the OnDrawItem method
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // If there are no items, do nothing
            if (Items.Count <= 0) return;

            // Get the current checked state of the item being drawn
            var currentCheckedState = GetItemChecked(e.Index) ? ButtonState.Checked : ButtonState.Normal;

            // Determine the background color of the item
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // If the item is selected, set the background color to a light blue
                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(78,200,255)), new RectangleF(e.Bounds.Left + 15, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));
            }
            else
            {
                // Otherwise, set the background color to white
                e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), new RectangleF(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));
            }

            // Draw the item text
            e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, new SolidBrush(this.ForeColor), new RectangleF(e.Bounds.Left + 15, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));

            // Draw the checkbox based on the checked state of the item
            if (currentCheckedState == ButtonState.Checked)
            {
                // The box is drawn 15x15 at x 0, inside the 15-pixel gutter left by the text
                // offset. It sits Height/9 below the row top, so an 18-pixel row puts it 2 pixels
                // down.
                ControlPaint.DrawCheckBox(e.Graphics, 0, e.Bounds.Top + e.Bounds.Height / 9, 15, 15, ButtonState.Checked | ButtonState.Flat);
            }
            else
            {
                // Flat alone draws an empty box at the same position, so checked and unchecked
                // rows keep the same layout.
                ControlPaint.DrawCheckBox(e.Graphics, 0, e.Bounds.Top + e.Bounds.Height / 9, 15, 15, ButtonState.Flat);
            }
        }
    }
}
