/*
 * Backs a conflict dialog that compares three versions of one entity: the version first read, the
 * operator's changed one, and a fresh read by id. GetDataFromDatasource takes the first two from
 * OptimisticConcurrencyViewParameters. It then loads the third through the subclass's
 * GetEntityById, using the changed entity's ID. FillView hands all three to FillControls. The
 * dialog ends with Overwrite or Canceled, and acting on that result is left to whoever showed it.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of the dialog shown when another user changed a record: it shows the original,
    /// the operator's and the stored version; OK overwrites the stored one, Cancel keeps it.
    /// </summary>
    public abstract class OptimisticConcurrencyViewPresenter<TView, TEntity> : DialogViewPresenter<TView>, IOptimisticConcurrencyViewEvents
        where TView : IOptimisticConcurrencyView
        where TEntity : EntityBase
    {
        protected OptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected TView TypedView => (TView)(object)View;

        /// <summary>
        /// Set from the parameters with as, so it is null when they hold no TEntity there; Current,
        /// by contrast, is required.
        /// </summary>
        public TEntity Orginal { get; private set; }

        public TEntity Current { get; private set; }

        public TEntity Stored { get; private set; }

        protected abstract TEntity GetEntityById(int id);

        protected abstract void FillControls(TEntity orginal, TEntity current, TEntity stored);

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            OptimisticConcurrencyViewParameters parameters = Parameters as OptimisticConcurrencyViewParameters;
            // Missing parameters, or a Current of another type, give DataNotExists, and nothing is
            // loaded.
            if (parameters == null || !(parameters.Current is TEntity))
                return GetDataFromDatasourceResult.DataNotExists;

            Orginal = parameters.Orginal as TEntity;
            Current = (TEntity)parameters.Current;
            try
            {
                // Current's ID picks the record that is read again.
                Stored = GetEntityById(Current.ID);
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Unlike EditViewPresenter, this presenter logs the error but does not show it in
                // the view.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.FillingErrorText);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            FillControls(Orginal, Current, Stored);
        }

        public virtual void OnOkCommand()
        {
            // OK answers with Overwrite; the presenter itself saves nothing.
            CloseDialog(OptimisticConcurrencyViewDialogResult.Overwrite);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(OptimisticConcurrencyViewDialogResult.Canceled);
        }
    }
}
