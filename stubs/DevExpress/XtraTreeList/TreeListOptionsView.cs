// Stand-in for DevExpress.XtraTreeList.TreeListOptionsView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;

        public bool ShowVertLines { get; set; } = true;

        public bool ShowRoot { get; set; } = true;

        public bool ShowButtons { get; set; } = true;

        public bool ShowCheckBoxes { get; set; }

        public bool ShowFocusedFrame { get; set; } = true;

        public bool AutoWidth { get; set; } = true;

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }
    }
}
