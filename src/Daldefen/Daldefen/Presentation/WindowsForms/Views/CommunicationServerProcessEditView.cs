using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edits a process of a communication server: name, host address and whether it is active and enabled.
    /// </summary>
    public class CommunicationServerProcessEditView : EditView, ICommunicationServerProcessEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private TextEdit txtHostAddress;
        private CheckEdit chkIsActive;
        private CheckEdit chkEnable;

        public CommunicationServerProcessEditView()
        {
            InitializeComponent();
        }

        public void FillControls(CommunicationServerProcess process)
        {
            if (process == null)
                return;
            txtName.Text = process.Name;
            txtHostAddress.Text = process.HostAddress;
            chkIsActive.Checked = process.IsActive;
            chkEnable.Checked = process.Enable;
        }

        public string FullName => txtName.Text;

        public string HostAddress => txtHostAddress.Text;

        public bool IsActive => chkIsActive.Checked;

        public bool Enable => chkEnable.Checked;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtHostAddress.Text = string.Empty;
            chkIsActive.Checked = false;
            chkEnable.Checked = false;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            txtHostAddress = new TextEdit { Name = "txtHostAddress", Tag = "HostAddress" };
            chkIsActive = new CheckEdit { Name = "chkIsActive", Tag = "IsActive" };
            chkEnable = new CheckEdit { Name = "chkEnable", Tag = "Enable" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Adres hosta:", txtHostAddress);
            layoutControl.Root.AddItem("Aktywny", chkIsActive);
            layoutControl.Root.AddItem("Włączony", chkEnable);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "CommunicationServerProcessEditView";
            Caption = "Proces serwera komunikacji";
            Size = new Size(420, 164);
        }
    }
}
