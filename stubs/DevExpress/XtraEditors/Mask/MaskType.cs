// Stand-in for DevExpress.XtraEditors.Mask.MaskType of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom,
        TimeSpan,
        DateOnly,
        TimeOnly
    }
}
