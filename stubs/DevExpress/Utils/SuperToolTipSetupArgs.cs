// Stand-in for DevExpress.Utils.SuperToolTipSetupArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils
{
    public class SuperToolTipSetupArgs
    {
        public ToolTipSetupInfo Title { get; } = new ToolTipSetupInfo();

        public ToolTipSetupInfo Contents { get; } = new ToolTipSetupInfo();

        public ToolTipSetupInfo Footer { get; } = new ToolTipSetupInfo();

        public bool ShowFooterSeparator { get; set; }

        public bool AllowHtmlText { get; set; }
    }
}
