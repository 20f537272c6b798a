// Stand-in for DevExpress.XtraLayout.OptionsFocus of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class OptionsFocus
    {
        public bool AllowFocusTabbedGroups { get; set; } = true;

        public bool AllowFocusGroups { get; set; } = true;

        public bool AllowFocusControlOnLabelClick { get; set; }

        public bool EnableAutoTabOrder { get; set; } = true;

        public bool MoveFocusRightToLeft { get; set; }
    }
}
