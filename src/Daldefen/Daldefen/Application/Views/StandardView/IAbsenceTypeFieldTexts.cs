namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels and captions that the absence type's add and edit views share beside those of every attendance type.
    /// </summary>
    public interface IAbsenceTypeFieldTexts : IAttendanceTypeFieldTexts
    {
        string LabelIsLeave { set; }
        string LabelShowInWebApp { set; }
        string LabelLimitEnabled { set; }
        string ComboBoxStartEventTypeNullText { set; }
        string ComboBoxStartEventTypeColumnCodeCaption { set; }
        string ComboBoxStartEventTypeColumnNameCaption { set; }
    }
}
