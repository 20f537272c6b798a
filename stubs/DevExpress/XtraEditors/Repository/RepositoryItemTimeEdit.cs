// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            // The stub starts with a 24-hour hours-and-minutes mask, where the DevExpress time
            // editor defaults to the culture's long time pattern "T", which also shows seconds.
            Mask.EditMask = "HH:mm";
        }

        public DefaultBoolean TimeEditStyle { get; set; }

        public string TimeFormat { get; set; }

        public bool ShowDropDown { get; set; }

        public override BaseEdit CreateEditor() => new TimeEdit();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is DateTime date)
            {
                var pattern = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : Mask.EditMask;
                return RaiseCustomDisplayText(editValue, date.ToString(string.IsNullOrEmpty(pattern) ? "t" : pattern));
            }
            if (editValue is TimeSpan span)
            {
                return RaiseCustomDisplayText(editValue, span.ToString(@"hh\:mm"));
            }
            return base.GetDisplayText(format, editValue);
        }
    }
}
