// Stand-in for DevExpress.XtraSplashScreen.DefaultWaitForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>A small window that shows a caption and a description.</summary>
    public class DefaultWaitForm : WaitForm
    {
        private readonly Label _caption;
        private readonly Label _description;

        public DefaultWaitForm()
        {
            Size = new Size(260, 70);
            BackColor = SystemColors.Window;
            _caption = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(Control.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter, Text = "Proszę czekać" };
            _description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter, Text = "Wczytywanie..." };
            Controls.Add(_description);
            Controls.Add(_caption);
        }

        public override void SetCaption(string caption) => _caption.Text = caption;

        public override void SetDescription(string description) => _description.Text = description;
    }
}
