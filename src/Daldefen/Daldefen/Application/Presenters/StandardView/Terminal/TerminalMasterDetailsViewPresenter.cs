/*
 * Assembles the terminal master-details screen from two parts. The overrides below hand the
 * MasterDetailsViewPresenter base a terminal list presenter and a terminal details presenter.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class TerminalMasterDetailsViewPresenter : MasterDetailsViewPresenter<ITerminalMasterDetailsView>, ITerminalMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected TerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static ITerminalMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // The constructor is protected, so this static callback is how an instance is made
            // from outside.
            return new TerminalMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected override IListPartPresenter CreateListPresenter()
        {
            // Both parts are made through the base's CreatePresenter, chosen by interface type
            // alone.
            return CreatePresenter<ITerminalListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            return CreatePresenter<ITerminalDetailsViewPresenter>();
        }
    }
}
