// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        protected override void AddDefaultButtons() => Buttons.Add(new EditorButton(ButtonPredefines.SpinUp));
    }
}
