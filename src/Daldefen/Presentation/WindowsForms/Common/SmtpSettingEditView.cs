using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Edits an SMTP setting: its name.
    /// </summary>
    public class SmtpSettingEditView : EditView, ISmtpSettingEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;

        public SmtpSettingEditView()
        {
            InitializeComponent();
        }

        public void FillControls(SmtpSetting smtpSetting)
        {
            if (smtpSetting == null)
                return;
            txtName.Text = smtpSetting.Name;
        }

        public string FullName => txtName.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "SmtpSettingEditView";
            Caption = "Serwer SMTP";
            Size = new Size(420, 86);
        }
    }
}
