/*
 * Dialog listing every employee absence on the server, closing with Success or Canceled. It keeps
 * no selection of its own: row and selection changes only hide the info message.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class EmployeeAbsenceSelectorViewPresenter : DialogViewPresenter<IEmployeeAbsenceSelectorView>, IEmployeeAbsenceSelectorViewPresenter, IAssignViewEvents
    {
        protected EmployeeAbsenceSelectorViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeAbsenceSelectorViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceSelectorViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the attached view is not an
        /// IEmployeeAbsenceSelectorView.
        /// </summary>
        protected IEmployeeAbsenceSelectorView TypedView => (IEmployeeAbsenceSelectorView)(object)View;

        public override void FillView()
        {
            // All absences are loaded, not just one employee's, and they are fetched anew each
            // time the view is filled.
            TypedView.FillControls(Services.GetService<IServerProxy>().GetService<IEmployeeAbsenceProxyService>().GetAll());
        }

        public virtual void OnOkCommand()
        {
            // Closes with Success without reading anything from the view.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel closes with Canceled and nothing else happens.
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnSelectedRowChanged()
        {
            // Moving to another row or changing the selection clears a message left from earlier.
            View.HideInfo();
        }

        public void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
