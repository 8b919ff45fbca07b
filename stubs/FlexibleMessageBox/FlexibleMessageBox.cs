/*
 * Small replacement for the published FlexibleMessageBox snippet that projects paste in: a
 * resizable message box whose text sits in a read-only, scrolling text box, so long texts such as
 * the release notes stay readable. Returns the DialogResult of the button pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CT2ManagementTool
{
    public static class FlexibleMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult[][] results =
            {
                new[] { DialogResult.OK },
                new[] { DialogResult.OK, DialogResult.Cancel },
                new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
                new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
                new[] { DialogResult.Yes, DialogResult.No },
                new[] { DialogResult.Retry, DialogResult.Cancel },
            };
            using (Form form = new Form())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                // The box opens at a fixed size whatever the text's length; the published snippet
                // sizes its dialog to the text, up to a share of the screen.
                form.Size = new Size(600, 450);
                form.MinimumSize = new Size(300, 200);

                TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, TabStop = false };
                textBox.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
                DialogResult[] answers = results[(int)buttons];
                for (int i = answers.Length - 1; i >= 0; i--)
                {
                    // Each button's caption is its DialogResult name, such as "Retry", in every
                    // language; the published snippet labels its buttons with texts chosen by the
                    // UI culture.
                    Button button = new Button { Text = answers[i].ToString(), DialogResult = answers[i] };
                    buttonPanel.Controls.Add(button);
                    if (i == 0)
                        form.AcceptButton = button;
                    if (answers[i] == DialogResult.Cancel || answers[i] == DialogResult.No || answers.Length == 1)
                        form.CancelButton = button;
                }
                form.Controls.Add(textBox);
                if (icon != MessageBoxIcon.None)
                {
                    Icon systemIcon = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning
                                    : icon == MessageBoxIcon.Question ? SystemIcons.Question : SystemIcons.Information;
                    form.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage });
                }
                form.Controls.Add(buttonPanel);
                form.Load += (sender, e) => form.ActiveControl = form.AcceptButton as Control;
                return form.ShowDialog(Form.ActiveForm);
            }
        }
    }
}
