// Stand-in for DevExpress.XtraEditors.BaseControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>The root of the library's controls.</summary>
    public class BaseControl : Control
    {
        public BaseControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public IStyleController StyleController { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public string ToolTip { get; set; }

        public string ToolTipTitle { get; set; }

        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public bool AllowHtmlTextInToolTip { get; set; }
    }
}
