/*
 * Edits the subject and body of an existing e-mail template in a dialog. The base
 * EditViewPresenter loads the template through GetEntityById, shows it with FillControls, copies
 * the form back with ReadEntity, checks it with Validate and stores it through UpdateEntity. Only
 * SubjectDisplay and BodyDisplay are written from the form; every other field keeps its loaded
 * value.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmailTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmailTemplateEditViewPresenter : EditViewPresenter<IEmailTemplateEditView, EmailTemplate>, IEmailTemplateEditViewPresenter, IEditViewEvents
    {
        /// <summary>
        /// Protected; instances come from PresenterCreatorCallback.
        /// </summary>
        protected EmailTemplateEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmailTemplateEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmailTemplateEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Fetched from the server proxy on each access.
        /// </summary>
        private IEmailTemplateProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmailTemplateProxyService>();

        protected override EmailTemplate GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EmailTemplate entity)
        {
            TypedView.FillControls(entity);
        }

        /// <summary>
        /// The name is not read back, so it cannot be changed from this dialog.
        /// </summary>
        protected override void ReadEntity(EmailTemplate entity)
        {
            entity.SubjectDisplay = TypedView.Subject;
            entity.BodyDisplay = TypedView.Body;
        }

        /// <summary>
        /// A template's subject is required.
        /// </summary>
        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(EmailTemplate entity)
        {
            // The error is reported under the key "SubjectDisplay"; the body is not checked.
            return ValidateName("SubjectDisplay", entity.SubjectDisplay);
        }

        /// <summary>
        /// Writes the whole loaded entity back, with only subject and body changed.
        /// </summary>
        protected override void UpdateEntity(EmailTemplate entity)
        {
            Proxy.Update(entity);
        }
    }
}
