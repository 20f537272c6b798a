/*
 * Edits a role's name and description in two editors built in code. FillControls loads them from a
 * role and leaves them untouched for null. FullName and Description return whatever is in the
 * editors at the time they are read. ClearControls empties both editors and then runs the base
 * clearing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Edits an operator role: its name and description.
    /// </summary>
    public class RoleEditView : EditView, IRoleEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private MemoEdit memoDescription;

        public RoleEditView()
        {
            InitializeComponent();
        }

        public void FillControls(Role role)
        {
            if (role == null)
                return;
            // Loads Name rather than DisplayName, so the text the user edits is the stored name.
            txtName.Text = role.Name;
            memoDescription.Text = role.Description;
        }

        public string FullName => txtName.Text;

        public string Description => memoDescription.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            memoDescription.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            memoDescription = new MemoEdit { Name = "memoDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Opis:", memoDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "RoleEditView";
            Caption = "Rola";
            Size = new Size(420, 112);
        }
    }
}
