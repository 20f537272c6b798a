// Stand-in for DevExpress.XtraLayout.TextAlignModeGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        UseParentOptions,
        AlignLocal,
        AlignWithChildren,
        AutoSize,
        CustomSize
    }
}
