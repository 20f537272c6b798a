using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a master-details view: its list presenter fills the list with the view's
    /// parameters as filter, and the details presenter shows the list's selected row; the details'
    /// edit and delete go to the list.
    /// </summary>
    public abstract class MasterDetailsViewPresenter<TView> : StandardViewPresenter<TView>, IMasterDetailsViewPresenter, IMasterDetailsViewEvents
        where TView : IMasterDetailsView
    {
        private IListPartPresenter _listPresenter;
        private IDetailsPartPresenter _detailsPresenter;
        private readonly Dictionary<IView, IViewPresenter> _tabPresenters = new Dictionary<IView, IViewPresenter>();

        protected MasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected IListPartPresenter ListPresenter => _listPresenter;

        protected IDetailsPartPresenter DetailsPresenter => _detailsPresenter;

        protected abstract IListPartPresenter CreateListPresenter();

        protected virtual IDetailsPartPresenter CreateDetailsPresenter()
        {
            return null;
        }

        protected T CreatePresenter<T>() where T : class
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>(Guid.NewGuid().ToString());
        }

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            if (view == null)
                return;

            if (_listPresenter == null)
            {
                _listPresenter = CreateListPresenter();
                if (_listPresenter != null)
                    _listPresenter.SelectedRowChanged += (sender, e) => ShowSelectedDetails();
            }

            if (_detailsPresenter == null)
            {
                _detailsPresenter = CreateDetailsPresenter();
                if (_detailsPresenter != null && _listPresenter != null)
                {
                    _detailsPresenter.EditRequested += (sender, e) => _listPresenter.OnEditCommand();
                    _detailsPresenter.DeleteRequested += (sender, e) => _listPresenter.OnDeleteCommand();
                    ((ICommandTarget)_detailsPresenter).ParentCommandTarget = (ICommandTarget)_listPresenter;
                }
            }

            if (_listPresenter != null && TypedView.ListView != null)
                _listPresenter.View = TypedView.ListView;
            if (_detailsPresenter != null && TypedView.DetailsView != null)
                _detailsPresenter.View = TypedView.DetailsView;
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            if (_listPresenter == null)
                return GetDataFromDatasourceResult.Success;

            _listPresenter.Filter = Parameters;
            return _listPresenter.GetDataFromDatasource();
        }

        public override void FillView()
        {
            _listPresenter?.FillView();
            ShowSelectedDetails();
        }

        /// <summary>
        /// The details and the tab shown follow the list's selected row: a list in a tab shows the
        /// rows of the selected record, a details tab the record itself.
        /// </summary>
        protected virtual void ShowSelectedDetails()
        {
            int? id = _listPresenter?.SelectedRowId;
            if (_detailsPresenter != null && _detailsPresenter.View != null)
                _detailsPresenter.ShowEntity(id);

            IView tab = TypedView.CurrentTabDetailsView;
            if (tab == null || ReferenceEquals(tab, TypedView.DetailsView))
                return;

            IViewPresenter tabPresenter = GetTabPresenter(tab);
            IListPartPresenter tabList = tabPresenter as IListPartPresenter;
            IDetailsPartPresenter tabDetails = tabPresenter as IDetailsPartPresenter;
            if (tabList != null)
            {
                tabList.Filter = new MasterDetailsViewParameters { Id = TabFilterId(tab, id) ?? 0, ParametersType = MasterDetailsViewParametersType.SubordinatedData };
                tabList.RefreshView();
            }
            else if (tabDetails != null)
            {
                tabDetails.ShowEntity(id);
            }
        }

        /// <summary>
        /// The record whose rows a list tab shows: the selected row's; a hook for a tab that shows
        /// those of a record the selected one points to.
        /// </summary>
        protected virtual int? TabFilterId(IView tab, int? selectedId)
        {
            return selectedId;
        }

        /// <summary>
        /// The presenter of a tab's view: the one registered for the view's interface
        /// (IXxxView → IXxxViewPresenter), made once per tab; null when none is registered.
        /// </summary>
        private IViewPresenter GetTabPresenter(IView tab)
        {
            IViewPresenter presenter;
            if (_tabPresenters.TryGetValue(tab, out presenter))
                return presenter;

            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            foreach (Type viewInterface in tab.GetType().GetInterfaces())
            {
                Type presenterType = presenterManager.PresenterTypes.FirstOrDefault(type => type.Name == viewInterface.Name + "Presenter");
                if (presenterType == null)
                    continue;

                presenter = presenterManager.CreatePresenterInstance(presenterType, Guid.NewGuid().ToString()) as IViewPresenter;
                if (presenter == null)
                    continue;

                presenter.View = tab;
                OnTabPresenterCreated(presenter);
                // A view inside another view is never loaded by the view loader: its presenter is
                // told here, so its state machine leaves the unloaded state and refreshes.
                (presenter as IBaseViewEvents)?.OnLoaded();
                break;
            }

            _tabPresenters[tab] = presenter;
            return presenter;
        }

        /// <summary>Runs once for each tab's presenter when it is made; a hook for derived presenters.</summary>
        protected virtual void OnTabPresenterCreated(IViewPresenter presenter)
        {
        }

        /// <summary>
        /// The list inside the view runs no state machine of its own: its commands take the view's
        /// state and go to its view with the view's (the details push theirs when they show a row).
        /// </summary>
        public override void SetAllCommandsStateCanExecute()
        {
            base.SetAllCommandsStateCanExecute();
            (_listPresenter as IViewPresenterActions)?.SetAllCommandsStateCanExecute();
        }

        public override void SetAllCommandsStateCannotExecute()
        {
            base.SetAllCommandsStateCannotExecute();
            (_listPresenter as IViewPresenterActions)?.SetAllCommandsStateCannotExecute();
        }

        public override void ApplyCommandStatesToCommandSource()
        {
            base.ApplyCommandStatesToCommandSource();
            (_listPresenter as IViewPresenterActions)?.ApplyCommandStatesToCommandSource();
        }

        public virtual void OnCurrentDetailsTabChanged()
        {
            ShowSelectedDetails();
        }

        public override void Dispose()
        {
            _listPresenter?.Dispose();
            _detailsPresenter?.Dispose();
            foreach (IViewPresenter tabPresenter in _tabPresenters.Values.Where(p => p != null))
                tabPresenter.Dispose();
            _tabPresenters.Clear();
            base.Dispose();
        }
    }
}
