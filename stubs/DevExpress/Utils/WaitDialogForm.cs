// Stand-in for DevExpress.Utils.WaitDialogForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A small window with a caption, shown at once until closed.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label _caption;

        public WaitDialogForm() : this(string.Empty, string.Empty)
        {
        }

        public WaitDialogForm(string caption) : this(caption, string.Empty)
        {
        }

        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 60))
        {
        }

        public WaitDialogForm(string caption, string title, Size size)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = size;
            Text = title;
            _caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption };
            Controls.Add(_caption);
            Show();
            Refresh();
            Application.DoEvents();
        }

        public string Caption
        {
            get => _caption.Text;
            set => SetCaption(value);
        }

        public void SetCaption(string caption)
        {
            _caption.Text = caption;
            _caption.Refresh();
            Application.DoEvents();
        }
    }
}
