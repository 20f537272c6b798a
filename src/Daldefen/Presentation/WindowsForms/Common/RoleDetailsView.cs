/*
 * Shows one role read-only in two editors added to the inherited layout group, with the inherited
 * print button hidden.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// One operator role, read-only: its name and description.
    /// </summary>
    public class RoleDetailsView : DetailsView, IRoleDetailsView
    {
        private TextEdit txtName;
        private MemoEdit txtDescription;

        public RoleDetailsView()
        {
            txtName = new TextEdit { Name = "txtName" };
            txtDescription = new MemoEdit { Name = "txtDescription", Height = 60 };
            txtName.Properties.ReadOnly = true;
            txtDescription.Properties.ReadOnly = true;
            layoutControlGroup1.AddItem("Nazwa:", txtName);
            layoutControlGroup1.AddItem("Opis:", txtDescription);
            Name = "RoleDetailsView";
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(Role role)
        {
            // A null role leaves the editors with their previous text; ClearControls is what
            // empties them.
            if (role == null)
                return;
            // DisplayName is shown when it is set, and a null DisplayName falls back to Name. For
            // example, DisplayName null and Name "Admin" shows "Admin".
            txtName.Text = role.DisplayName ?? role.Name;
            txtDescription.Text = role.Description;
        }

        public override void ClearControls()
        {
            // The chained assignment gives both editors the empty string.
            txtName.Text = txtDescription.Text = string.Empty;
            base.ClearControls();
        }
    }
}
