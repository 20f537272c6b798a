/*
 * Drives an assign dialog in two steps. GetDataFromDatasource fetches the candidate entities for
 * the owner into _entities, and FillView later hands that array to the subclass's FillControls, so
 * the fetch must run first. On OK, the selected row ids are read from the view, converted to int,
 * passed to the subclass's Assign and recorded in AssignedIds. A failure in the fetch or the
 * assign is logged, kept in LastException and shown, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of an assign dialog: lists the entities that can be assigned to the record of its
    /// AssignViewParameters (or its key); OK assigns the selected ones and ends with Success.
    /// </summary>
    public abstract class AssignViewPresenter<TView, TEntity> : DialogViewPresenter<TView>, IAssignViewPresenter, IAssignViewEvents
        where TView : IAssignView
        where TEntity : EntityBase
    {
        /// <summary>
        /// Starts as an empty array, so a FillView before any successful fetch shows an empty list
        /// rather than passing null.
        /// </summary>
        private TEntity[] _entities = new TEntity[0];

        /// <summary>
        /// Protected because the class is abstract; subclasses forward the services and run
        /// parameters here.
        /// </summary>
        protected AssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The cast goes through object because TView is a generic type; a View of another type
        /// throws InvalidCastException on access.
        /// </summary>
        protected TView TypedView => (TView)(object)View;

        protected int? OwnerId
        {
            get
            {
                // A typed AssignViewParameters wins; only when it is absent is the raw
                // run-parameter string parsed.
                AssignViewParameters parameters = Parameters as AssignViewParameters;
                if (parameters != null)
                    return parameters.Id;

                int id;
                // For example, "17" gives 17, while "abc" fails TryParse and gives null, which
                // then reaches GetEntities and Assign as the owner.
                return int.TryParse(ViewRunParameters, out id) ? id : (int?)null;
            }
        }

        /// <summary>
        /// Stays empty until an OK succeeds, then holds exactly the ids that were passed to Assign.
        /// </summary>
        public int[] AssignedIds { get; private set; } = new int[0];

        /// <summary>
        /// Receives OwnerId, which is null when there are neither assign parameters nor a numeric
        /// run string.
        /// </summary>
        protected abstract IList<TEntity> GetEntities(int? ownerId);

        protected abstract void FillControls(TEntity[] entities);

        /// <summary>
        /// Gets the same possibly null owner and the selected ids in the order the view returned
        /// them.
        /// </summary>
        protected abstract void Assign(int? ownerId, int[] ids);

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // A null list from GetEntities is treated as empty, so _entities is never null
                // after a successful fetch.
                _entities = (GetEntities(OwnerId) ?? new List<TEntity>()).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // On failure, _entities keeps its earlier contents; the error is shown only if a
                // view already exists.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.FillingErrorText);
                View?.ShowError(ex.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            FillControls(_entities);
        }

        public virtual void OnOkCommand()
        {
            // An empty selection shows a warning and returns early, without calling Assign or
            // closing the dialog.
            if (!TypedView.IsAnyRowSelected())
            {
                View.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return;
            }

            try
            {
                // Each selected row id is converted with Convert.ToInt32, whatever its type; a
                // value that cannot be converted throws and lands in the catch below before Assign
                // runs.
                int[] ids = TypedView.GetSelectedRowIds().Select(Convert.ToInt32).ToArray();
                Assign(OwnerId, ids);
                // Set only after Assign returns, so a failed assign leaves AssignedIds at its
                // earlier value.
                AssignedIds = ids;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.AssigningErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AssigningErrorText, ex.Message));
                // Returning here skips CloseDialog, so after the error the dialog is still open
                // for another OK or a cancel.
                return;
            }

            // Reached only when Assign completed without throwing.
            CloseDialog(AssignViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel never calls Assign and leaves AssignedIds unchanged.
            CloseDialog(AssignViewDialogResult.Canceled);
        }

        public virtual void OnSelectedRowChanged()
        {
            // Selection changes only hide the info message; they neither assign anything nor
            // reload the list.
            View.HideInfo();
        }

        public virtual void OnSelectionChangedCommand()
        {
            View.HideInfo();
        }
    }
}
