using Dratara.Application.Views.StandardView;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Tells that a delete failed on related objects: OK deletes again with the related objects
    /// unlinked, Cancel gives up.
    /// </summary>
    public class DeletingTransactionExceptionView : MessageDialogView, IDeletingTransactionExceptionView
    {
        public DeletingTransactionExceptionView()
        {
            Name = "DeletingTransactionExceptionView";
            Caption = "Usuwanie";
            btnOK.Text = "Usuń z odłączeniem";
            btnOK.Width = 140;
            btnCancel.Visible = true;
        }
    }
}
