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
    /// Adds an SMTP setting: its name.
    /// </summary>
    public class SmtpSettingAddView : AddView, ISmtpSettingAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;

        public SmtpSettingAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(SmtpSetting smtpSetting)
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
            Name = "SmtpSettingAddView";
            Caption = "Serwer SMTP";
            Size = new Size(420, 86);
        }
    }
}
