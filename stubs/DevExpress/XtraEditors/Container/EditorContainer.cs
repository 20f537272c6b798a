// Stand-in for DevExpress.XtraEditors.Container.EditorContainer of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts in-place editors.</summary>
    public class EditorContainer : UserControl
    {
        public Repository.RepositoryItemCollection RepositoryItems { get; } = new Repository.RepositoryItemCollection();
    }
}
