/*
 * Creates and refreshes the presenters of the lists embedded in the employee dialogs. Show may be
 * called many times. The first call for a view type asks the dialog for the child view, finds a
 * presenter type by name, creates it, wires it and loads it. Later calls only swap the filter and
 * refresh. All lists share one filter built from the employee id, and Dispose releases every
 * presenter that was created.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Employee
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Views.Core;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The lists embedded in the employee add and edit dialogs and the details tab (cards,
    /// managers, subordinates, work norms, calendars): each gets the presenter registered for its
    /// view (IXxxView → IXxxViewPresenter) once, and shows the rows of the employee (none before it is saved).
    /// </summary>
    internal class EmployeeChildLists : IDisposable
    {
        /// <summary>
        /// Presenters are created and refreshed in the order of this array.
        /// </summary>
        private static readonly Type[] ViewTypes = { typeof(IEmployeeCardListView), typeof(IEmployeeManagerAssignedListView), typeof(IEmployeeSubordinateAssignedListView), typeof(IEmployeeWorkNormListView), typeof(IEmployeeCalendarListView) };

        private readonly Dictionary<Type, IListPartPresenter> _presenters = new Dictionary<Type, IListPartPresenter>();

        public void Show(IServiceProvider services, Func<Type, IView> getChildView, int? employeeId)
        {
            // A null id becomes 0, for example in the add dialog before any save, so each list
            // loads the subordinated data of id 0.
            MasterDetailsViewParameters filter = new MasterDetailsViewParameters { Id = employeeId ?? 0, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
            foreach (Type viewType in ViewTypes)
            {
                IListPartPresenter presenter;
                // An already created presenter only needs the new filter and a refresh, so
                // repeated fills reuse the same presenter instances.
                if (_presenters.TryGetValue(viewType, out presenter))
                {
                    presenter.Filter = filter;
                    presenter.RefreshView();
                    continue;
                }

                IView view = getChildView(viewType);
                IViewPresenterManager presenterManager = services.GetService<IViewPresenterManager>();
                // The first registered type with the matching simple name is taken; namespaces are
                // not compared.
                Type presenterType = presenterManager.PresenterTypes.FirstOrDefault(type => type.Name == viewType.Name + "Presenter");
                // A missing view or presenter type skips that list without caching anything, so
                // the next Show tries it again.
                if (view == null || presenterType == null)
                    continue;

                // Each presenter is created with a new GUID string as its run parameter.
                presenter = (IListPartPresenter)presenterManager.CreatePresenterInstance(presenterType, Guid.NewGuid().ToString());
                presenter.View = view;
                presenter.Filter = filter;
                // The view and filter are set before OnLoaded, so the first load already uses this
                // employee's id.
                presenter.OnLoaded();
                _presenters[viewType] = presenter;
            }
        }

        public void Dispose()
        {
            foreach (IListPartPresenter presenter in _presenters.Values)
                presenter.Dispose();
            // Clearing after disposing makes a later Show create new presenters instead of reusing
            // disposed ones.
            _presenters.Clear();
        }
    }
}
