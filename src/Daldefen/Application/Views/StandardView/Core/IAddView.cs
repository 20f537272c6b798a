/*
 * Add view that can show the errors of a validation result and clear them again.
 */
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAddView : IView
    {
        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();
    }
}
