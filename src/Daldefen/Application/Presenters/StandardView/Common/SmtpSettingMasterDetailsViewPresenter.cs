/*
 * Joins the SMTP account list and details presenters into one master-details view and gives it a
 * fixed caption. The base asks CreateListPresenter and CreateDetailsPresenter for its parts, and
 * LocalizeView sets the caption after the base has localized the view.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class SmtpSettingMasterDetailsViewPresenter : MasterDetailsViewPresenter<ISmtpSettingMasterDetailsView>, ISmtpSettingMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        /// <summary>
        /// Protected, so instances come only from PresenterCreatorCallback or from a subclass.
        /// </summary>
        protected SmtpSettingMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ISmtpSettingMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new SmtpSettingMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base runs first, so the fixed caption replaces any caption the base localization
            // sets instead of being replaced by it.
            base.LocalizeView();
            View.Caption = SmtpSettingCommonElementsLocalization.SmtpSettingsCaption;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            // Returned without an as-cast, so the list presenter interface must itself convert to
            // IListPartPresenter.
            return CreatePresenter<ISmtpSettingListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<ISmtpSettingDetailsViewPresenter>();
        }
    }
}
