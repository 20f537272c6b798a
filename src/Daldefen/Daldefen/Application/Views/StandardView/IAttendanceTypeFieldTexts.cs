namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the absence and overtime types' add, edit and details views share.
    /// </summary>
    public interface IAttendanceTypeFieldTexts
    {
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
