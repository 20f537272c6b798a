namespace Dratara.Daldefen.Application.Presenters.StandardView.AbsenceRequest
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

    public class AbsenceRequestAddViewPresenter : DialogViewPresenter<IAbsenceRequestAddView>, IAbsenceRequestAddViewPresenter, IAddViewEvents
    {
        protected AbsenceRequestAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAbsenceRequestAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AbsenceRequestAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IAbsenceRequestAddView TypedView => (IAbsenceRequestAddView)(object)View;

        public int AddedRowId { get; private set; }

        public virtual void OnOkCommand()
        {
            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
