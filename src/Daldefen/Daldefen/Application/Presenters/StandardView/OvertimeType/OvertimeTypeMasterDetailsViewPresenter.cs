/*
 * Puts the overtime type list and the overtime type details side by side in one view. The
 * master-details base asks the two factory overrides for its parts, one for each side. Selection,
 * reloads and all other traffic between the parts are handled by that base.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OvertimeType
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

    public class OvertimeTypeMasterDetailsViewPresenter : MasterDetailsViewPresenter<IOvertimeTypeMasterDetailsView>, IOvertimeTypeMasterDetailsViewPresenter, IMasterDetailsViewEvents
    {
        protected OvertimeTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeTypeMasterDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeTypeMasterDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected override IListPartPresenter CreateListPresenter()
        {
            // The list side also starts adding, editing and deleting types.
            return CreatePresenter<IOvertimeTypeListViewPresenter>();
        }

        protected override IDetailsPartPresenter CreateDetailsPresenter()
        {
            // The details side resolves the start event type before it shows a type.
            return CreatePresenter<IOvertimeTypeDetailsViewPresenter>();
        }
    }
}
