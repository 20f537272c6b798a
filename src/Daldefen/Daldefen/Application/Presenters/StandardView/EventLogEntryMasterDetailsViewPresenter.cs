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

    public class EventLogEntryMasterDetailsViewPresenter : MasterDetailsViewPresenter<IEventLogEntryMasterDetailsView>, IEventLogEntryMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected EventLogEntryMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEventLogEntryMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogEntryMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Shown again while open (the tree's month node with a new filter), the view comes to the
        /// front and lists the rows of the parameters just given, without the Filtr or Zakres dat
        /// chosen in the list before.
        /// </summary>
        public override void ShowView(ShowMode showMode, object parameters, object parentView)
        {
            bool open = CurrentState == StateIdle;
            base.ShowView(showMode, parameters, parentView);
            if (open && parameters != null)
                (ListPresenter as EventLogEntryListViewPresenter)?.ClearChoices();
            if (open)
                RefreshView();
        }

        protected override IListPartPresenter CreateListPresenter()
        {
            return CreatePresenter<IEventLogEntryListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<IEventLogEntryDetailsViewPresenter>();
        }
    }
}
