using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailTemplateDetailsView : IDetailsView
    {
        new IEmailTemplateDetailsViewEvents EventsHandler { get; set; }
        void FillControls(EmailTemplate emailTemplate);
        string LabelName { set; }
        string LabelSubject { set; }
        string GroupBodyText { set; }
        string GroupGeneralText { set; }
    }
}
