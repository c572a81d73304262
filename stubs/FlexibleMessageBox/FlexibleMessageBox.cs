// Stands in for FlexibleMessageBox, the message box class that ReasonCodesForm calls (an outside source file,
// not served by any registry), with only the members TalveVo calls: the font of its text (FONT) and Show with
// a text, a caption and the buttons, which asks the user and gives the button pressed. It is declared in the
// global namespace, where ReasonCodesForm finds it without a using line.
// SlackCustomStatusForm calls Show with an icon too; the stand-in shows none.
using System.Drawing;
using System.Windows.Forms;

public static class FlexibleMessageBox
{
    public static Font FONT = SystemFonts.MessageBoxFont;

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
    {
        using (Form box = new Form { Text = caption, Font = FONT, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
            panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(600, 0) });
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true };
            foreach (DialogResult result in buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } : new[] { DialogResult.OK })
            {
                row.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
            }
            panel.Controls.Add(row);
            box.Controls.Add(panel);
            return box.ShowDialog();
        }
    }

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return Show(text, caption, buttons);
    }
}
