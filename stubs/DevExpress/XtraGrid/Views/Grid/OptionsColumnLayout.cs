// Stand-in for DevExpress.XtraGrid.Views.Grid.OptionsColumnLayout of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }

        public bool StoreLayout { get; set; } = true;

        public bool StoreAppearance { get; set; }

        public bool AddNewColumns { get; set; } = true;

        public bool RemoveOldColumns { get; set; } = true;
    }
}
