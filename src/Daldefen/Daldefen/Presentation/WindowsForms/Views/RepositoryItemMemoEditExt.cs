/*
 * Memo editor repository item that shows TimeSpan values as TimeValue text joined by a chosen
 * separator, and shows zero spans and values that are neither TimeSpan nor string as blank.
 */
using DevExpress.Utils;
using Dratara.Daldefen.Domain.Entities;
using System;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class RepositoryItemMemoEditExt : DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit
    {
        private readonly string _separator;
        public RepositoryItemMemoEditExt(string separator = ":")
        {
            _separator = separator;
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is TimeSpan)
            {
                // Spans over 1000 days keep only their hours and minutes, so 1500 days 8:30 is
                // formatted from just 8 hours 30 minutes.
                if (((TimeSpan)editValue).TotalDays > 1000)
                {
                    return TimeValue
                        .FromTimeSpan(new TimeSpan(((TimeSpan)editValue).Hours, ((TimeSpan)editValue).Minutes, 0))
                        .ToString(_separator);
                }
                // A zero-tick span shows as blank instead of a formatted zero time.
                return ((TimeSpan)editValue).Ticks !=0 ? TimeValue.FromTimeSpan((TimeSpan)editValue).ToString(_separator) : string.Empty;
            }
            if (editValue is string) return editValue.ToString();
            // Values that are neither TimeSpan nor string (no value) show blank.
            return string.Empty;
        }
    }
}
