/*
 * Presenter for the event monitor window, which pairs a monitor list part with a details part. The
 * base master-details presenter obtains the two parts through CreateListPresenter and
 * CreateDetailsPresenter. This class only sets the window caption and disposes the list presenter
 * when the window closes.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventLogEntryMonitorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEventLogEntryMonitorMasterDetailsView>, IEventLogEntryMonitorMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected EventLogEntryMonitorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventLogEntryMonitorMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryMonitorMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Set after the base localization, so this caption is the one left on the view.
            View.Caption = EventLogEntryLocalization.MonitorCaptionText;
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            // The list part is created by interface through the presenter factory.
            return CreatePresenter<IEventLogEntryMonitorListViewPresenter>();
        }

        /// <summary>
        /// A closed monitor's list no longer receives new entries.
        /// </summary>
        public override void OnClosed()
        {
            // The base close runs first and disposal follows. The null-conditional skips disposal
            // when there is no list presenter.
            base.OnClosed();
            ListPresenter?.Dispose();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            // The details part is the monitor details presenter, which uses the shared field
            // labels only.
            return CreatePresenter<IEventLogEntryMonitorDetailsViewPresenter>();
        }
    }
}
