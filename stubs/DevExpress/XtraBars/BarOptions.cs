// Stand-in for DevExpress.XtraBars.BarOptions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DrawBorder { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }

        public bool AllowRename { get; set; }

        public bool DisableClose { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DrawSizeGrip { get; set; }

        public bool Hidden { get; set; }

        public bool RotateWhenVertical { get; set; } = true;

        public bool AllowCollapse { get; set; }
    }
}
