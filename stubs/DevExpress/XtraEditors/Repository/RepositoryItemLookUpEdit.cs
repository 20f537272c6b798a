// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public bool ShowLines { get; set; } = true;

        public int DropDownRows { get; set; } = 7;

        public int BestFitRowCount { get; set; }

        public bool AutoSearchColumnIndex { get; set; }

        public bool AllowFocused { get; set; } = true;

        public bool HighlightedItemStyle { get; set; }

        public override BaseEdit CreateEditor() => new LookUpEdit();

        public void PopulateColumns()
        {
        }
    }
}
