namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the range attendance type's add and edit views share.
    /// </summary>
    public interface IRangeAttendanceTypeFieldTexts
    {
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelRole { set; }
        string LabelDescription { set; }
        string LabelBrake { set; }
        string GroupGeneralText { set; }
        string ComboBoxStartEventTypeNullText { set; }
        string ComboBoxStartEventTypeColumnCodeCaption { set; }
        string ComboBoxStartEventTypeColumnNameCaption { set; }
    }
}
