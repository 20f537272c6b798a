namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels and captions that the absence type's add and edit views share.
    /// </summary>
    public interface IAbsenceTypeFieldTexts
    {
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelIsLeave { set; }
        string LabelShowInWebApp { set; }
        string LabelLimitEnabled { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string ComboBoxStartEventTypeNullText { set; }
        string ComboBoxStartEventTypeColumnCodeCaption { set; }
        string ComboBoxStartEventTypeColumnNameCaption { set; }
    }
}
