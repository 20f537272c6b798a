/*
 * Presents the event type list: rows come from the event type proxy service on the server, and
 * adding and editing go to presenters built through the view presenter manager. The base list
 * presenter drives the screen and calls the overrides here to load all rows, reload one by
 * identifier, fill the grid and delete. Column captions come from EventTypeLocalization and are
 * set after the base captions.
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

    public class EventTypeListViewPresenter : ListViewPresenter<IEventTypeListView, EventType>, IEventTypeListViewPresenter, IEventTypeListViewEvents
    {
        protected EventTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory the presenter manager can call. The constructor is protected, so instances come
        /// only from here or from a subclass.
        /// </summary>
        public static IEventTypeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventTypeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.GridColumnCodeCaption = EventTypeLocalization.CodeText;
            TypedView.GridColumnNonStandardInputCaption = EventTypeLocalization.NonStandardInputText;
            TypedView.GridColumnNonStandardOutputCaption = EventTypeLocalization.NonStandardOutputText;
            TypedView.GridColumnShowInWebAppCaption = EventTypeLocalization.ShowInWebAppText;
        }

        /// <summary>
        /// Looked up again through the server proxy on every access; the presenter caches nothing.
        /// </summary>
        private IEventTypeProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEventTypeProxyService>();

        protected override IList<EventType> GetEntities()
        {
            return Proxy.GetAll();
        }

        protected override EventType GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(EventType[] entities)
        {
            // ToArray hands the view a new array that holds the same entities.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventTypeAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The identifier travels as the edit presenter's run parameter string, so 42 becomes
            // "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventTypeEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// A built-in event type stays: the view says why.
        /// </summary>
        protected override bool DeleteEntity(EventType entity)
        {
            // A built-in type returns false without any call to the server. Any other type is
            // deleted through the proxy, and true is returned once Delete comes back without
            // throwing.
            if (entity.IsInBuild)
            {
                View.ShowError(StandardErrorMessages.BuiltInObjectDeleteErrorText);
                return false;
            }

            Proxy.Delete(entity, false, false);
            return true;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }
    }
}
