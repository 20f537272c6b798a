using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of an add dialog: OK reads the new entity from the view, validates and saves it
    /// and ends the dialog with Success (AddedRowId is the new record's id); Cancel ends it with
    /// Canceled.
    /// </summary>
    public abstract class AddViewPresenter<TView, TEntity> : DialogViewPresenter<TView>, IAddViewPresenter, IAddViewEvents
        where TView : IAddView
        where TEntity : EntityBase
    {
        protected AddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public int AddedRowId { get; private set; }

        protected TView TypedView => (TView)(object)View;

        /// <summary>
        /// A new entity with the values entered in the view.
        /// </summary>
        protected abstract TEntity ReadEntity();

        /// <summary>
        /// Saves the entity and returns its new id.
        /// </summary>
        protected abstract int InsertEntity(TEntity entity);

        protected virtual ValidationResult Validate(TEntity entity)
        {
            return new ValidationResult();
        }

        /// <summary>
        /// Requires a name for entities that have one.
        /// </summary>
        protected ValidationResult ValidateName(string propertyName, string name)
        {
            ValidationResult result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(name))
                result.AddError(propertyName, StandardViewLocalization.RequiredFieldText);
            return result;
        }

        public virtual void OnOkCommand()
        {
            TypedView.ClearValidatingErrors();
            try
            {
                TEntity entity = ReadEntity();
                ValidationResult validationResult = Validate(entity);
                if (!validationResult.IsValid)
                {
                    TypedView.ShowValidatingErrors(validationResult);
                    return;
                }

                AddedRowId = InsertEntity(entity);
                OperatorActivityLogWriter.Write(Services, 2, SystemObjectCode, entity);
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.AddingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.AddingErrorText, ex.Message));
                return;
            }

            CloseDialog(AddViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
