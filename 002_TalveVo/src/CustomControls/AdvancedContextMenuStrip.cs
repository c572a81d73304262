/*
 * Context menu strip whose second constructor registers it with a designer container, so the
 * container tracks and disposes it. ProcessCmdKey only forwards to the base class.
 */
using System;
using System.Windows.Forms;

namespace TalveVo.CustomControls
{
    public class AdvancedContextMenuStrip : ContextMenuStrip
    {
        public AdvancedContextMenuStrip() : base()
        {
        }

        public AdvancedContextMenuStrip(System.ComponentModel.IContainer container) : this()
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            container.Add((System.ComponentModel.IComponent)this);
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            return base.ProcessCmdKey(ref m, keyData);
        }
    }

}
