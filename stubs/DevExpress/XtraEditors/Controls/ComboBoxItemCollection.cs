// Stand-in for DevExpress.XtraEditors.Controls.ComboBoxItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : EditorItemCollection<object>
    {
        public ComboBoxItemCollection()
        {
        }

        public ComboBoxItemCollection(Repository.RepositoryItemComboBox properties)
        {
        }
    }
}
