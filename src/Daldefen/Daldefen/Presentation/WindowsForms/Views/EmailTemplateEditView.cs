using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edits an e-mail template: its subject and body.
    /// </summary>
    public class EmailTemplateEditView : EditView, IEmailTemplateEditView
    {
        private LayoutControl layoutControl;
        private TextEdit txtSubject;
        private MemoEdit memoBody;

        public EmailTemplateEditView()
        {
            InitializeComponent();
        }

        public void FillControls(EmailTemplate emailTemplate)
        {
            if (emailTemplate == null)
                return;
            txtSubject.Text = emailTemplate.SubjectDisplay;
            memoBody.Text = emailTemplate.BodyDisplay;
        }

        public string Subject => txtSubject.Text;

        public string Body => memoBody.Text;

        public override void ClearControls()
        {
            txtSubject.Text = string.Empty;
            memoBody.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtSubject = new TextEdit { Name = "txtSubject", Tag = "SubjectDisplay" };
            memoBody = new MemoEdit { Name = "memoBody", Tag = "BodyDisplay" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Temat:", txtSubject);
            layoutControl.Root.AddItem("Treść:", memoBody);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EmailTemplateEditView";
            Caption = "Szablon wiadomości e-mail";
            Size = new Size(520, 320);
        }
    }
}
