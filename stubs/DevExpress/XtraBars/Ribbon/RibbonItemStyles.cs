// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4,
        All = 7
    }
}
