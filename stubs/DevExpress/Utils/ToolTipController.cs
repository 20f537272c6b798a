// Stand-in for DevExpress.Utils.ToolTipController of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Shows tool tips over controls.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public ToolTipType ToolTipType { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();

        public int ImageIndex { get; set; } = -1;

        public object ImageList { get; set; }

        public ToolTipIconType IconType { get; set; }

        public bool Rounded { get; set; }

        public bool ShowBeak { get; set; }

        public int ReshowDelay { get; set; }

        public bool KeepWhileHovered { get; set; }

        public bool AllowHtmlText { get; set; }

        public int InitialDelay { get => _toolTip.InitialDelay; set => _toolTip.InitialDelay = value; }

        public int AutoPopDelay { get => _toolTip.AutoPopDelay; set => _toolTip.AutoPopDelay = value; }

        public bool Active { get => _toolTip.Active; set => _toolTip.Active = value; }

        /// <summary>
        /// Nothing in this stub raises this event, whereas DevExpress raises it while the pointer
        /// rests over a control so a handler can supply the tip.
        /// </summary>
        public event EventHandler<ToolTipControllerGetActiveObjectInfoEventArgs> GetActiveObjectInfo;

        public void SetToolTip(Control control, string text) => _toolTip.SetToolTip(control, text);

        /// <summary>
        /// The super tip reaches a plain ToolTip only as tip.ToString() text here, while DevExpress
        /// draws its title and items.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip tip) => _toolTip.SetToolTip(control, tip?.ToString());

        public void ShowHint(string text, Point screenPoint) => _toolTip.Show(text, Form.ActiveForm ?? new Form(), Form.ActiveForm?.PointToClient(screenPoint) ?? screenPoint, 3000);

        public void ShowHint(string text) => ShowHint(text, Cursor.Position);

        public void HideHint()
        {
            if (Form.ActiveForm != null)
            {
                _toolTip.Hide(Form.ActiveForm);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
