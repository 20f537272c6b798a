// Stand-in for DevExpress.Utils.AppearanceOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseFont { get; set; }

        public bool UseTextOptions { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseImage { get; set; }

        public bool UseImageAlign { get; set; }

        public bool UseImageIndex { get; set; }

        public bool UseImageList { get; set; }

        public bool UseBackgroundImage { get; set; }
    }
}
