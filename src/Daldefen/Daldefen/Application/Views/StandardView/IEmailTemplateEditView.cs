using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits an e-mail template: its subject and body.
    /// </summary>
    public interface IEmailTemplateEditView : IEditView
    {
        void FillControls(EmailTemplate emailTemplate);
        string Subject { get; }
        string Body { get; }
    }
}
