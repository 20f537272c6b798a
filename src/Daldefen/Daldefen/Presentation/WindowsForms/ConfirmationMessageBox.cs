using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    /// <summary>
    /// A question with the buttons given by their captions. Two captions stand for Yes and No,
    /// three for Yes, No and Cancel (Cancel answers NoToAll), four for Yes, Yes to all, No and No
    /// to all. Closing the box answers like its last button.
    /// </summary>
    public static class ConfirmationMessageBox
    {
        public static ConfirmationResult Show(string title, string message, params string[] buttonCaptions)
        {
            var results = buttonCaptions.Length == 4
                ? new[] { ConfirmationResult.Yes, ConfirmationResult.YesToAll, ConfirmationResult.No, ConfirmationResult.NoToAll }
                : buttonCaptions.Length == 3
                    ? new[] { ConfirmationResult.Yes, ConfirmationResult.No, ConfirmationResult.NoToAll }
                    : new[] { ConfirmationResult.Yes, ConfirmationResult.No };
            var answer = results[results.Length - 1];

            using (var form = new XtraForm())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.ClientSize = new Size(DialogWidth(buttonCaptions.Length), 110);

                var label = new LabelControl { Text = message, Location = new Point(12, 12), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = form.ClientSize.Width - 24 };
                form.Controls.Add(label);
                for (var i = 0; i < results.Length && i < buttonCaptions.Length; i++)
                {
                    var result = results[i];
                    var button = new SimpleButton { Text = buttonCaptions[i], Size = new Size(100, 24), Location = new Point(12 + i * 108, 74) };
                    button.Click += (s, e) =>
                    {
                        answer = result;
                        form.Close();
                    };
                    form.Controls.Add(button);
                }
                form.ShowDialog();
            }
            return answer;
        }

        private static int DialogWidth(int buttons)
        {
            return System.Math.Max(2, buttons) * 108 + 16;
        }
    }
}
