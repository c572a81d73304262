/*
 * Rich text box that adds nestable update batching, paragraph alignment access and advanced
 * typography by sending RichEdit messages straight to its window handle. BeginUpdate and EndUpdate
 * share a nesting counter and a saved event mask. The outermost BeginUpdate stores the control's
 * notification mask and stops redrawing, and the matching final EndUpdate restores both, so the
 * two calls must come in pairs. SelectionAlignment reads and writes alignment through a
 * PARAFORMAT2 structure, and OnHandleCreated turns on advanced typography each time a window
 * handle is made.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TalveVo.CustomControls
{
    public class CustomRichTextBox : RichTextBox
    {
        /// <summary>
        /// Managed copy of the Win32 PARAFORMAT2 layout. Field order and sizes must match it
        /// exactly, and rgxTabs is marshalled inline as 32 ints so that Marshal.SizeOf yields the
        /// size the control expects in cbSize.
        /// </summary>
        private struct PARAFORMAT2
        {
            public int cbSize;

            public uint dwMask;

            public short wNumbering;

            public short wReserved;

            public int dxStartIndent;

            public int dxRightIndent;

            public int dxOffset;

            public short wAlignment;

            public short cTabCount;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public int[] rgxTabs;

            public int dySpaceBefore;

            public int dySpaceAfter;

            public int dyLineSpacing;

            public short sStyle;

            public byte bLineSpacingRule;

            public byte bOutlineLevel;

            public short wShadingWeight;

            public short wShadingStyle;

            public short wNumberingStart;

            public short wNumberingStyle;

            public short wNumberingTab;

            public short wBorderSpace;

            public short wBorderWidth;

            public short wBorders;
        }

        /// <summary>
        /// Depth of nested BeginUpdate calls; only entering and leaving the outermost level touches
        /// the control.
        /// </summary>
        private int updateCount;

        /// <summary>
        /// Notification mask saved by the outermost BeginUpdate and put back by the last EndUpdate.
        /// </summary>
        private int oldEventMask;

        private const int EM_SETEVENTMASK = 1093;

        private const int EM_GETPARAFORMAT = 1085;

        private const int EM_SETPARAFORMAT = 1095;

        private const int EM_SETTYPOGRAPHYOPTIONS = 1226;

        private const int WM_SETREDRAW = 11;

        private const int TO_ADVANCEDTYPOGRAPHY = 1;

        private const int PFM_ALIGNMENT = 8;

        private const int SCF_SELECTION = 1;

        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(global::System.Runtime.InteropServices.HandleRef p0, int p1, int p2, int p3);

        [DllImport("user32", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(global::System.Runtime.InteropServices.HandleRef p0, int p1, int p2, ref PARAFORMAT2 p3);

        public void BeginUpdate()
        {
            updateCount++;
            if (updateCount <= 1)
            {
                // Setting the event mask to 0 stops change notifications and returns the previous
                // mask, which is kept for EndUpdate.
                oldEventMask = SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), EM_SETEVENTMASK, 0, 0);
                SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), WM_SETREDRAW, 0, 0);
            }
        }

        public void EndUpdate()
        {
            updateCount--;
            if (updateCount <= 0)
            {
                SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), WM_SETREDRAW, 1, 0);
                SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), EM_SETEVENTMASK, 0, oldEventMask);
            }
        }

        public TextAlign SelectionAlignment
        {
            get
            {
                PARAFORMAT2 result = default(PARAFORMAT2);
                result.cbSize = Marshal.SizeOf(result);
                SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), EM_GETPARAFORMAT, 1, ref result);
                // Bit 8 is PFM_ALIGNMENT; when the control leaves it clear, no alignment is
                // reported for the selection, so Left is returned.
                if ((result.dwMask & 8) == 0)
                {
                    return TextAlign.Left;
                }
                return (TextAlign)result.wAlignment;
            }
            set
            {
                PARAFORMAT2 result = default(PARAFORMAT2);
                result.cbSize = Marshal.SizeOf(result);
                result.dwMask = 8u;
                result.wAlignment = (short)value;
                SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), EM_SETPARAFORMAT, 1, ref result);
            }
        }

        protected override void OnHandleCreated(global::System.EventArgs e)
        {
            base.OnHandleCreated(e);
            SendMessage(new global::System.Runtime.InteropServices.HandleRef(this, base.Handle), EM_SETTYPOGRAPHYOPTIONS, 1, 1);
        }
    }
}
