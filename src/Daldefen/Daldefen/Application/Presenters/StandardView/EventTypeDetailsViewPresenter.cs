/*
 * Presenter for the read-only details of one event type. It fetches the type by id through the
 * event type proxy and hands it to the view unchanged, with no lookup lists. LocalizeView sets the
 * labels from EventTypeLocalization after the base texts.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EventTypeDetailsViewPresenter : DetailsViewPresenter<IEventTypeDetailsView, EventType>, IEventTypeDetailsViewPresenter, IEventTypeDetailsViewEvents
    {
        protected EventTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventTypeDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventTypeDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Labels come from EventTypeLocalization, not from the event log texts; they are set
            // after the base localization, so they are the ones left on the view.
            TypedView.LabelName = EventTypeLocalization.NameText;
            TypedView.LabelCode = EventTypeLocalization.CodeText;
            TypedView.LabelNonStandardInput = EventTypeLocalization.NonStandardInputText;
            TypedView.LabelNonStandardOutput = EventTypeLocalization.NonStandardOutputText;
            TypedView.LabelShowInWebApp = EventTypeLocalization.ShowInWebAppText;
            TypedView.GroupGeneralText = EventTypeLocalization.GroupGeneralText;
        }

        private IEventTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>();

        protected override EventType GetEntityById(int id)
        {
            // Loads the type by id from the event type proxy.
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventType entity)
        {
            // No lookup lists are needed, so the entity goes straight to the view.
            TypedView.FillControls(entity);
        }

        public void OnTestCommand()
        {
            // The test command just repeats the refresh command.
            OnRefreshCommand();
        }
    }
}
