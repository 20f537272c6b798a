// Stand-in for DevExpress.XtraGrid.Views.Grid.IndicatorObjectInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public string DisplayText { get; set; }

        public int ImageIndex { get; set; } = -1;

        public bool IsRowIndicator { get; set; } = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
