// Stand-in for DevExpress.XtraWaitForm.ProgressPanel of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption, a description and a moving bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label _caption;
        private readonly Label _description;
        private readonly ProgressBar _bar;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
            _description = new Label { Dock = DockStyle.Top, Height = 18 };
            _bar = new ProgressBar { Dock = DockStyle.Top, Height = 12, Style = ProgressBarStyle.Marquee };
            Controls.Add(_bar);
            Controls.Add(_description);
            Controls.Add(_caption);
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(_caption);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(_description);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        public string Caption
        {
            get => _caption.Text;
            set => _caption.Text = value;
        }

        public override string Text
        {
            get => _caption.Text;
            set => _caption.Text = value;
        }

        public string Description
        {
            get => _description.Text;
            set => _description.Text = value;
        }

        public bool ShowCaption
        {
            get => _caption.Visible;
            set => _caption.Visible = value;
        }

        public bool ShowDescription
        {
            get => _description.Visible;
            set => _description.Visible = value;
        }

        /// <summary>
        /// BarAnimationElementThickness and AnimationSpeed are only stored, and the Windows marquee
        /// bar ignores both, whereas DevExpress uses them to size and pace its animation.
        /// </summary>
        public int BarAnimationElementThickness { get; set; }

        public int AnimationSpeed { get; set; }
    }
}
