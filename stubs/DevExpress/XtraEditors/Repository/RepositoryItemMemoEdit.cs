// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;

        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;

        public bool AcceptsReturn { get; set; } = true;

        public bool AcceptsTab { get; set; }

        public int LinesCount { get; set; }

        public override BaseEdit CreateEditor() => new MemoEdit();
    }
}
