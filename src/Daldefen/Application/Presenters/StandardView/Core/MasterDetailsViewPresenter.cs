using System;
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

        protected virtual void ShowSelectedDetails()
        {
            if (_detailsPresenter != null && _detailsPresenter.View != null)
                _detailsPresenter.ShowEntity(_listPresenter?.SelectedRowId);
        }

        public virtual void OnCurrentDetailsTabChanged()
        {
            ShowSelectedDetails();
        }

        public override void Dispose()
        {
            _listPresenter?.Dispose();
            _detailsPresenter?.Dispose();
            base.Dispose();
        }
    }
}
