/*
 * Puts the overtime list and the overtime details side by side in one view. The master-details
 * base asks the two factory overrides for its parts, one for each side. It receives them as
 * list-part and details-part presenters. Selection, reloads and any other traffic between the
 * parts are handled by that base, not here.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Overtime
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

    /// <summary>
    /// The class only chooses which presenters fill its two parts.
    /// </summary>
    public class OvertimeMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOvertimeMasterDetailsView>, IOvertimeMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected OvertimeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected override IListPartPresenter CreateListPresenter()
        {
            // The list side is the overtime list presenter, which calculates, filters and decides
            // overtimes.
            return CreatePresenter<IOvertimeListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            // The details side shows the overtime the list has selected.
            return CreatePresenter<IOvertimeDetailsViewPresenter>();
        }
    }
}
