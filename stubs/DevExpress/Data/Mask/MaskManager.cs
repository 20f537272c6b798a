// Stand-in for DevExpress.Data.Mask.MaskManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Mask
{
    public abstract class MaskManager
    {
        public string EditText { get; protected set; }
    }
}
