using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// Turns validation errors into the text an add or edit view shows in its error label.
    /// </summary>
    public static class ValidationResultHelper
    {
        /// <summary>
        /// The messages of the errors on the properties the given editors show (an editor's Tag
        /// names its property), one a line.
        /// </summary>
        public static string ConvertToContentMessages(this ValidationResult validationResult, params Control[] controls)
        {
            return ConvertToContentMessages(validationResult, controls.Where(c => c != null).Select(c => c.Tag as string).Where(t => t != null).ToArray());
        }

        /// <summary>The messages of the errors on the given properties, one a line.</summary>
        public static string ConvertToContentMessages(this ValidationResult validationResult, IEnumerable<string> propertyNames)
        {
            if (validationResult == null)
                return string.Empty;
            var names = new HashSet<string>(propertyNames, StringComparer.OrdinalIgnoreCase);
            return string.Join(Environment.NewLine, validationResult.Errors
                .Where(e => names.Contains(e.PropertyName ?? string.Empty))
                .Select(e => e.Message)
                .Distinct());
        }
    }
}
