// Stand-in for DevExpress.XtraBars.BarLinkUserDefines of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        Glyph = 2,
        PaintStyle = 4,
        Width = 8,
        KeyTip = 16,
        DropDownKeyTip = 32,
        RibbonStyle = 64
    }
}
