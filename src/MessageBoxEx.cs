/*
 * Show asks ResultsOf for the button results in display order and picks the default from them,
 * builds the form, adds an IconOf picture when there is one, and adds one button per result. It
 * then waits in ShowDialog, which ends either on a button press or on the timer's tick. The form
 * and timer are both disposed when Show returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    /// <summary>
    /// A modal message box that closes itself after a timeout; it then answers with the result of
    /// its default button, as if that button had been pressed.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int timeoutMs)
        {
            DialogResult[] results = ResultsOf(buttons);
            // The MessageBoxDefaultButton values are 0, 256 and 512, so shifting by 8 gives an
            // index of 0, 1 or 2. Clamping keeps the index inside the array: Button3 with YesNo
            // gives 2, clamped to 1, so the default is No.
            DialogResult defaultResult = results[Math.Min((int)defaultButton >> 8, results.Length - 1)];

            using (Form form = new Form())
            using (Timer timer = new Timer())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2, Padding = new Padding(12) };
                Icon systemIcon = IconOf(icon);
                if (systemIcon != null)
                {
                    layout.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                }
                // A maximum width of 420 with height 0 wraps long text at 420 pixels and lets the
                // label grow downward as far as it needs.
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(0, 8, 0, 16) }, 1, 0);

                Button defaultResultButton = null;
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };
                foreach (DialogResult result in results)
                {
                    // The button caption is the enum name, such as "Yes" or "Cancel". Setting
                    // DialogResult makes a click close the modal form with that result.
                    Button button = new Button { Text = result.ToString(), DialogResult = result };
                    buttonPanel.Controls.Add(button);
                    if (result == defaultResult)
                    {
                        // AcceptButton makes Enter press the default button.
                        form.AcceptButton = button;
                        defaultResultButton = button;
                    }
                }
                layout.Controls.Add(buttonPanel, 1, 1);
                form.Controls.Add(layout);

                // A Windows Forms Timer rejects an interval of zero or less, so a timeout of 0 or
                // below becomes 1 ms.
                timer.Interval = Math.Max(1, timeoutMs);
                timer.Tick += (sender, e) =>
                {
                    // The timer is stopped first so that it cannot fire again while the form is
                    // closing.
                    timer.Stop();
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns this
                    // value.
                    form.DialogResult = defaultResult;
                };
                // The timer starts only once the form is visible, so the timeout counts from
                // display. Focus goes to the default button here.
                form.Shown += (sender, e) =>
                {
                    defaultResultButton.Select();
                    timer.Start();
                };

                return form.ShowDialog();
            }
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                // MessageBoxButtons.OK, and any value not listed above, gets a single OK button.
                default: return new[] { DialogResult.OK };
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Hand;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Exclamation: return SystemIcons.Exclamation;
                case MessageBoxIcon.Asterisk: return SystemIcons.Asterisk;
                // Error and Stop share Hand's value, Warning shares Exclamation's, and Information
                // shares Asterisk's. None gives null, so no picture is added.
                default: return null;
            }
        }
    }
}
