namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the day type's overtime period add and edit views share.
    /// </summary>
    public interface ICalendarDayTypeOvertimeFieldTexts
    {
        string LabelAttendanceType { get; set; }
        string LabelAttendanceTypeAfterAccept { get; set; }
        string LabelAttendanceTypeAfterReject { set; }
        string LabelOvertimeCountType { set; }
        string LabelIsAcceptable { set; }
        string LabelFrom { set; }
        string LabelTo { set; }
        string ComboBoxAttendanceTypeNullText { set; }
    }
}
