// Stand-in for DevExpress.XtraLayout.OptionsItemText of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; } = 5;
    }
}
