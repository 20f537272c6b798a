// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemDateEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public DateTime MinValue { get; set; } = DateTime.MinValue;

        public DateTime MaxValue { get; set; } = DateTime.MaxValue;

        public DefaultBoolean CalendarTimeEditing { get; set; }

        public DefaultBoolean VistaDisplayMode { get; set; }

        public DefaultBoolean VistaEditTime { get; set; }

        public bool ShowClear { get; set; } = true;

        public bool ShowToday { get; set; } = true;

        public bool ShowWeekNumbers { get; set; }

        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;

        public override BaseEdit CreateEditor() => new DateEdit();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime date)
            {
                var f = format == null || format.IsEmpty ? DisplayFormat : format;
                var pattern = Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : f.FormatString;
                return RaiseCustomDisplayText(editValue, date.ToString(string.IsNullOrEmpty(pattern) ? "d" : pattern));
            }
            return base.GetDisplayText(format, editValue);
        }
    }
}
