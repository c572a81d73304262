/*
 * A button with a drop-down strip on its right side. When Menu is set, OnPaint draws a small
 * downward triangle and a vertical divider in ArrowColor inside the rightmost SplitWidth pixels.
 * OnClick checks where the mouse is: clicks inside that strip open Menu, either under the cursor
 * or below the button, and clicks elsewhere raise the normal Click.
 */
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
    [DesignerCategory("Code")]
    public class SplitButton : Button
    {
        /********************************************************************
        ** Properties
        ********************************************************************/

        [DefaultValue(null)]
        public ContextMenuStrip Menu { get; set; }

        [DefaultValue(false)]
        public bool ShowMenuUnderCursor { get; set; }

        [DefaultValue(typeof(Color))]
        public Color ArrowColor
        {
            get { return arrowColor; }
            set
            {
                arrowColor = value;
                Invalidate();
            }
        }

        protected Color arrowColor = Color.White;

        [DefaultValue(typeof(Int32))]
        public Int32 SplitWidth
        {
            get { return splitWidth; }
            set
            {
                splitWidth = value;
                Invalidate();
            }
        }
        protected Int32 splitWidth = 20;
        /********************************************************************
        ** Methods
        ********************************************************************/

        protected override void OnPaint(PaintEventArgs pevent)
        {

            base.OnPaint(pevent);

            if (Menu != null)
            {
                // Example: a width of 100 with splitWidth 20 gives arrowX = 100 - 10 - 3 = 87. A
                // height of 30 gives arrowY = 14. The triangle is 7 pixels wide and 4 pixels tall.
                var arrowX = this.ClientRectangle.Width - (this.splitWidth/2) - 3;
                var arrowY = this.ClientRectangle.Height / 2 - 1;

                Brush brsh = new SolidBrush(arrowColor);

                Point[] points = new Point[]
                {
                new Point(arrowX, arrowY),
                new Point(arrowX + 7, arrowY),
                new Point(arrowX + 3, arrowY + 4)
                };

                pevent.Graphics.FillPolygon(brsh, points);

                Pen pen = new Pen(brsh);

                // The divider is drawn at x = Width - splitWidth, from 5 pixels below the top to 5
                // pixels above the bottom. It is skipped when the button is narrower than the
                // strip.
                if (this.Width >= this.splitWidth)
                {
                    pevent.Graphics.DrawLine(pen, new Point(this.Width - this.splitWidth, this.Height - 5), new Point(this.Width - this.splitWidth, 5));
                }
            }
        }

        /********************************************************************
        ** Events
        ********************************************************************/

        protected override void OnClick(EventArgs e)
        {
            // The hit test uses the current mouse position, converted to client coordinates,
            // because EventArgs carries no location.
            Point hit = this.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));

            // A click inside the strip never calls base.OnClick, so Click handlers do not run
            // there even when Menu is null.
            if (hit.X >= this.Size.Width - this.splitWidth)
            {
                if (Menu != null)
                {
                    Point cords;

                    if (ShowMenuUnderCursor)
                    {
                        cords = hit;
                    }
                    else
                    {
                        // (0, Height) in client coordinates is the bottom-left corner, so the menu
                        // opens directly below the button.
                        cords = new Point(0, this.Height);
                    }

                    Menu.Show(this, cords);

                }
            }
            else
            {
                base.OnClick(e);
            }
        }
    }

}
