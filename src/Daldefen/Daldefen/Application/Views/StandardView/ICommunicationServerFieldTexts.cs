namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels, buttons and look-up column that the communication server's add and edit views share.
    /// </summary>
    public interface ICommunicationServerFieldTexts
    {
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string LabelUniqueId { set; }
        string GroupGeneralText { set; }
        string ButtonDiscoveryText { set; }
        string ButtonTestConnectionText { set; }
        string ColumnNameCaption { set; }
    }
}
