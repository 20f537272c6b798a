/*
 * Edits an existing SMTP account through the EditViewPresenter base. The account is loaded by id
 * through the SMTP setting proxy service and shown by FillControls. ReadEntity writes the form
 * back into that same entity through SmtpSettingAccountReader, Validate checks it with the reader
 * the add presenter also uses, and UpdateEntity saves it through the proxy.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SmtpSettingEditViewPresenter : EditViewPresenter<ISmtpSettingEditView, SmtpSetting>, ISmtpSettingEditViewPresenter, IEditViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected SmtpSettingEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmtpSettingEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SmtpSettingEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private ISmtpSettingProxyService Proxy => Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>();

        protected override SmtpSetting GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(SmtpSetting entity)
        {
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(SmtpSetting entity)
        {
            // Unlike the add presenter, the reader writes into the entity the base passes in, so
            // any field the reader does not set keeps its loaded value.
            SmtpSettingAccountReader.Read(TypedView, TypedView.FullName, entity);
        }

        protected override void UpdateEntity(SmtpSetting entity)
        {
            Proxy.Update(entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(SmtpSetting entity)
        {
            // Add and edit share one set of rules, so a change to
            // SmtpSettingAccountReader.Validate affects both.
            return SmtpSettingAccountReader.Validate(entity);
        }
    }
}
