/*
 * Formats time-editor values for display with a configurable separator between parts. A TimeSpan
 * is turned into a TimeValue and printed through its ToString(separator). A zero span shows as
 * empty text, and strings are shown as they are. Any other value, including null, is formatted as
 * a zero span, so it also shows as empty.
 */
using DevExpress.XtraEditors.Repository;
using System;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class RepositoryItemTimeEditExt : RepositoryItemTimeEdit
    {
        private readonly string _separator;

        /// <summary>
        /// The separator is kept unchanged for every later formatting call and defaults to a colon.
        /// </summary>
        public RepositoryItemTimeEditExt(string separator = ":")
        {
            _separator = separator;
        }

        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue is TimeSpan)
            {
                // Spans over 1000 total days keep only their Hours and Minutes, so 1500 days, 3
                // hours, 7 minutes and 45 seconds are shown as 3 hours 7 minutes.
                if (((TimeSpan)editValue).TotalDays > 1000)
                {
                    return TimeValue.FromTimeSpan(new TimeSpan(((TimeSpan)editValue).Hours, ((TimeSpan)editValue).Minutes, 0)).ToString(_separator);
                }
                else
                    return ((TimeSpan)editValue).Ticks != 0 ? TimeValue.FromTimeSpan((TimeSpan)editValue).ToString(_separator) : string.Empty;
            }
            else if (editValue is string)
                return editValue.ToString();
            else
                return GetDisplayText(null, new TimeSpan());
        }
    }
}
