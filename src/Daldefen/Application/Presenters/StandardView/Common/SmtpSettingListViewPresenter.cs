/*
 * Lists all SMTP accounts and routes the list's add, edit and delete through the ListViewPresenter
 * base. GetEntities and GetEntityById fetch accounts through the SMTP setting proxy service, and
 * FillControls gives the typed view the array to show. The view presenter manager creates the add
 * and edit presenters, and delete goes straight to the proxy.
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

    public class SmtpSettingListViewPresenter : ListViewPresenter<ISmtpSettingListView, SmtpSetting>, ISmtpSettingListViewPresenter, IListViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected SmtpSettingListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmtpSettingListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SmtpSettingListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved through the server proxy on every access and never kept in a field.
        /// </summary>
        private ISmtpSettingProxyService Proxy => Services.GetService<IServerProxy>().GetService<ISmtpSettingProxyService>();

        protected override IList<SmtpSetting> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override SmtpSetting GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(SmtpSetting[] entities)
        {
            // ToArray hands the view a new array rather than the one the base passed in.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets no run parameters, since a new account has no id yet.
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISmtpSettingAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id travels as its decimal string in the run parameters, so for example id 7
            // reaches the edit presenter as "7".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISmtpSettingEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(SmtpSetting entity)
        {
            // There is no built-in check as there is for roles, so every account is passed to
            // Proxy.Delete with both flags false.
            Proxy.Delete(entity, false, false);
            // Always true once Proxy.Delete returns; a failing delete can only show up as an
            // exception.
            return true;
        }
    }
}
