using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Marks the editors that have validation errors: an editor's Tag names the property it
    /// edits, and it gets the messages of the errors on that property.
    /// </summary>
    public static class ValidationErrorMarker
    {
        public static void MarkErrors(DXErrorProvider errorProvider, ValidationResult validationResult, Control[] controls)
        {
            errorProvider.ClearErrors();
            if (validationResult == null)
                return;
            foreach (var control in controls.Where(c => c != null && c.Tag is string))
            {
                var messages = validationResult.Errors
                    .Where(e => string.Equals(e.PropertyName, (string)control.Tag, StringComparison.OrdinalIgnoreCase))
                    .Select(e => e.Message)
                    .ToArray();
                if (messages.Length > 0)
                    errorProvider.SetError(control, string.Join(Environment.NewLine, messages));
            }
        }
    }
}
