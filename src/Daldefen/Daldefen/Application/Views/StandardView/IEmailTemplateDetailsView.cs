/*
 * Declares the details view of an email template. FillControls loads one EmailTemplate entity, and
 * set-only texts label the name, the subject, the body group and the general group.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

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
