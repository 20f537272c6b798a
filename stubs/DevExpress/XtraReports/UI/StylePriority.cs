// Stand-in for DevExpress.XtraReports.UI.StylePriority of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;

        public bool UseBorders { get; set; } = true;

        public bool UseBackColor { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UseBorderColor { get; set; } = true;

        public bool UsePadding { get; set; } = true;

        public bool UseBorderWidth { get; set; } = true;

        public bool UseBorderDashStyle { get; set; } = true;
    }
}
