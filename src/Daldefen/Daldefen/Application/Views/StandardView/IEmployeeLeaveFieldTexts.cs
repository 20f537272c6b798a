namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the employee's leave limit add, edit and converter views share.
    /// </summary>
    public interface IEmployeeLeaveFieldTexts
    {
        string LabelLeaveType { set; }
        string LabelColorInCalendar { set; }
        string LabelDayCount { set; }
        string LabelHourCount { set; }
        string ComboBoxLeaveTypeNullText { set; }
        string CheckUseConverterText { set; }
        string LabelOneDayIs { set; }
        string LabelHours { set; }
    }
}
