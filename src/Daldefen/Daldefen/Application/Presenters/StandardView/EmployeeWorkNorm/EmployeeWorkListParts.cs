namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeWorkNorm
{
    using System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The work-norm and calendar lists embedded in an employee's edit and details dialogs: each
    /// gets its list presenter once and shows the rows of the dialog's employee.
    /// </summary>
    public static class EmployeeWorkListParts
    {
        public static void Show(IServiceProvider services, Func<Type, IView> getChildView, int employeeId)
        {
            Show<IEmployeeWorkNormListViewPresenter>(services, getChildView(typeof(IEmployeeWorkNormListView)), employeeId);
            Show<IEmployeeCalendarListViewPresenter>(services, getChildView(typeof(IEmployeeCalendarListView)), employeeId);
        }

        private static void Show<T>(IServiceProvider services, IView view, int employeeId) where T : class
        {
            if (view == null)
                return;

            IListPartPresenter presenter = view.EventsHandler as IListPartPresenter;
            if (presenter == null)
            {
                presenter = (IListPartPresenter)services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>(Guid.NewGuid().ToString());
                presenter.View = view;
            }

            presenter.Filter = new MasterDetailsViewParameters { Id = employeeId, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
            presenter.RefreshView();
        }
    }
}
