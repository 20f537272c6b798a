// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsLayout of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();

        public bool StoreAllOptions { get; set; }

        public bool StoreAppearance { get; set; }

        public bool StoreDataSettings { get; set; } = true;

        public bool StoreVisualOptions { get; set; } = true;

        public string LayoutVersion { get; set; }
    }
}
