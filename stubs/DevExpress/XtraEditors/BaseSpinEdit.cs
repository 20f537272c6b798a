// Stand-in for DevExpress.XtraEditors.BaseSpinEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor with spin buttons.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();

        protected override bool IsButtonShown(EditorButton button) => button.Visible && !IsDropDownKind(button);
    }
}
