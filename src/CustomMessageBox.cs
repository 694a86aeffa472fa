/*
 * Builds a fixed dialog whose message label sits above a bottom-docked button row, with OK always
 * added and Cancel added only when showCancel is true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WhiteboardXE
{
    /// <summary>
    /// The program's message dialog: OK returns DialogResult.OK; a Cancel button is shown only
    /// when asked for.
    /// </summary>
    public class CustomMessageBox : Form
    {
        public CustomMessageBox(string message, string caption, bool showCancel)
        {
            Label label = new Label();
            label.Text = message;
            label.AutoSize = true;
            // A height of 0 leaves height unbounded, so AutoSize wraps long messages at 400 pixels
            // wide and grows downward.
            label.MaximumSize = new Size(400, 0);
            label.Location = new Point(12, 12);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            // Right-to-left flow puts the first-added button at the right edge, so Cancel, added
            // first, ends up right of OK.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 36;

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.TabIndex = 0;
            if (showCancel)
            {
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.TabIndex = 1;
                buttons.Controls.Add(cancel);
                // Enter triggers OK through AcceptButton, and Esc triggers Cancel only when Cancel
                // exists.
                this.CancelButton = cancel;
            }
            buttons.Controls.Add(ok);
            this.AcceptButton = ok;

            this.Text = caption;
            this.Controls.Add(label);
            this.Controls.Add(buttons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            // The width of 424 is the 400-pixel label limit plus 12 pixels on each side. The extra
            // 60 leaves room for the 36-pixel button row, so a 40-pixel label gives a height of
            // 100.
            this.ClientSize = new Size(424, label.PreferredHeight + 60);
        }
    }
}
