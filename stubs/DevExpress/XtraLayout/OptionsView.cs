// Stand-in for DevExpress.XtraLayout.OptionsView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }

        public bool AllowHotTrack { get; set; }

        public bool DrawItemBorders { get; set; }

        public bool ShareLookAndFeelWithChildren { get; set; } = true;

        public bool EnableIndentsInGroupsWithoutBorders { get; set; }

        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;

        public bool UseParentAutoScaleFactor { get; set; }

        public bool AllowItemSkinning { get; set; }

        public bool RightToLeftMirroringApplied { get; set; }

        public bool HighlightFocusedItem { get; set; }

        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }
}
