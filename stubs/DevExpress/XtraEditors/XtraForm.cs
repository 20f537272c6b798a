// Stand-in for DevExpress.XtraEditors.XtraForm of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A form.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            AutoScaleMode = AutoScaleMode.None;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public DevExpress.Utils.Svg.SvgImage IconOptions_SvgImage { get; set; }

        public FormIconOptions IconOptions { get; } = new FormIconOptions();

        public DefaultBoolean AllowFormGlass { get; set; }

        public DefaultBoolean FormBorderEffect { get; set; }

        public bool ShowMdiChildCaptionInParentTitle { get; set; }

        public Image BackgroundImageStore
        {
            get => BackgroundImage;
            set => BackgroundImage = value;
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get => BackgroundImageLayout;
            set => BackgroundImageLayout = value;
        }

        public string MdiChildCaptionFormatString { get; set; }

        /// <summary>
        /// A dialog shown without an owner is centred over the window it opens from (the last one
        /// shown), as on Windows; Mono cascades it down from the top left until its buttons leave
        /// the screen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var parent = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != this && form.Visible && form.TopLevel);
            if (Modal && Owner == null && StartPosition == FormStartPosition.CenterParent && parent != null)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Math.Max(0, parent.Left + (parent.Width - Width) / 2), Math.Max(0, parent.Top + (parent.Height - Height) / 2));
            }
            base.OnLoad(e);
        }
    }
}
