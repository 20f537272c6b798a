namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the event log details and the event monitor details share.
    /// </summary>
    public interface IEventLogEntryFieldTexts
    {
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelLoggedOn { set; }
        string LabelEventType { set; }
        string LabelTerminal { set; }
        string LabelAdded { set; }
        string LabelDeleted { set; }
        string LabelPhoto { set; }
        string GroupGeneralText { set; }
    }
}
