/*
 * Creates a new SMTP account through the AddViewPresenter base. FillView clears the form and seeds
 * a default port. ReadEntity builds a fresh SmtpSetting from the view, and Validate checks it;
 * both go through SmtpSettingAccountReader, which the edit presenter shares. InsertEntity then
 * adds the account through the SMTP setting proxy service.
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

    public class SmtpSettingAddViewPresenter : AddViewPresenter<ISmtpSettingAddView, SmtpSetting>, ISmtpSettingAddViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected SmtpSettingAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmtpSettingAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SmtpSettingAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private ISmtpSettingProxyService Proxy => Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>();

        public override void FillView()
        {
            // ClearControls runs before SetDefaultValues, so the defaults are what remains on the
            // form; in the other order the clear would wipe them.
            TypedView.ClearControls();
            // Only Port is set, to 25; every other field keeps the default a new SmtpSetting has.
            TypedView.SetDefaultValues(new SmtpSetting { Port = 25 });
        }

        protected override SmtpSetting ReadEntity()
        {
            SmtpSetting entity = new SmtpSetting();
            // The reader fills the new entity in place from the view and its FullName, and that
            // same instance is returned.
            SmtpSettingAccountReader.Read(TypedView, TypedView.FullName, entity);
            return entity;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(SmtpSetting entity)
        {
            return SmtpSettingAccountReader.Validate(entity);
        }

        protected override int InsertEntity(SmtpSetting entity)
        {
            // The int from Proxy.Add is handed back to the base unchanged.
            return Proxy.Add(entity);
        }
    }
}
