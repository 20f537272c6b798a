/*
 * Drives an edit dialog over one entity of type TEntity. GetDataFromDatasource resolves the id and
 * loads the entity through the subclass's GetEntityById, and FillView puts it into the controls.
 * OnOkCommand then reads, validates, updates and writes the activity log, in that order, before
 * closing. Subclasses supply the four abstract steps, and Entity is the state shared between
 * loading and OK. Validation failures and save exceptions keep the dialog open, so the operator
 * can correct the values and press OK again.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of an edit dialog: shows the entity with the id of its EditViewParameters (or its
    /// key); OK copies the view's values into it, validates and saves it and ends the dialog with
    /// Success; Cancel ends it with Canceled.
    /// </summary>
    public abstract class EditViewPresenter<TView, TEntity> : DialogViewPresenter<TView>, IEditViewPresenter, IEditViewEvents
        where TView : IEditView
        where TEntity : EntityBase
    {
        protected EditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public TEntity Entity { get; private set; }

        protected TView TypedView => (TView)(object)View;

        /// <summary>
        /// EditViewParameters win when present; otherwise the run parameters string is parsed, so
        /// "42" gives 42, while "abc" or null gives null.
        /// </summary>
        protected int? EntityId
        {
            get
            {
                EditViewParameters parameters = Parameters as EditViewParameters;
                if (parameters != null)
                    return parameters.Id;

                int id;
                return int.TryParse(ViewRunParameters, out id) ? id : (int?)null;
            }
        }

        /// <summary>
        /// May return null; GetDataFromDatasource then reports DataNotExists.
        /// </summary>
        protected abstract TEntity GetEntityById(int id);

        protected abstract void FillControls(TEntity entity);

        /// <summary>
        /// Copies the values entered in the view into the entity.
        /// </summary>
        protected abstract void ReadEntity(TEntity entity);

        /// <summary>
        /// Called only after ReadEntity and a passing Validate; an OptimisticConcurrencyException
        /// thrown from it is shown as a warning.
        /// </summary>
        protected abstract void UpdateEntity(TEntity entity);

        /// <summary>
        /// The default accepts every entity; overrides can use ValidateName for required text
        /// fields.
        /// </summary>
        protected virtual ValidationResult Validate(TEntity entity)
        {
            return new ValidationResult();
        }

        /// <summary>
        /// Whitespace-only text counts as empty: "  " gets the required-field error under
        /// propertyName, while "A" passes with no errors.
        /// </summary>
        protected ValidationResult ValidateName(string propertyName, string name)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(name))
                result.AddError(propertyName, StandardViewLocalization.RequiredFieldText);
            return result;
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            // With no id there is nothing to edit, and GetEntityById is never called.
            if (EntityId == null)
                return GetDataFromDatasourceResult.DataNotExists;

            try
            {
                Entity = GetEntityById(EntityId.Value);
                return Entity == null ? GetDataFromDatasourceResult.DataNotExists : GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The failure is kept in LastException, logged and, when a view exists, shown; the
                // caller gets Error instead of the exception.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.FillingErrorText);
                View?.ShowError(ex.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            FillControls(Entity);
        }

        public virtual void OnOkCommand()
        {
            // Nothing was loaded, so OK ends the dialog with Error instead of reading the view.
            if (Entity == null)
            {
                CloseDialog(EditViewDialogResult.Error);
                return;
            }

            // Old validation marks are removed before this run, so only the current errors are
            // shown.
            TypedView.ClearValidatingErrors();
            try
            {
                // Values are copied into Entity before validation; if validation fails, Entity
                // keeps those unsaved values.
                ReadEntity(Entity);
                ValidationResult validationResult = Validate(Entity);
                if (!validationResult.IsValid)
                {
                    TypedView.ShowValidatingErrors(validationResult);
                    return;
                }

                UpdateEntity(Entity);
                // Runs only after a successful update; the number and SystemObjectCode are passed
                // to the log writer as they stand.
                OperatorActivityLogWriter.Write(Services, 4, SystemObjectCode, Entity);
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                View.ShowWarning(StandardErrorMessages.EditingErrorText + ": " + ex.Message);
                return;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
                return;
            }

            // Reached only when both the update and the activity log write succeeded.
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// The operator changes the values again, so the earlier validation marks go.
        /// </summary>
        public virtual void OnEditCommand()
        {
            TypedView.ClearValidatingErrors();
        }
    }
}
