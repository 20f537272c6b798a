/*
 * Groups write-only texts so one presenter routine can push the same captions into any view that
 * implements this interface. The view never hands them back.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels and captions that the PR602LCD terminal's add and edit views share.
    /// </summary>
    public interface IPR602LCDTerminalFieldTexts
    {
        /// <summary>
        /// Each member has only a setter, so a caller can assign these texts through this interface
        /// but never read them back.
        /// </summary>
        string LabelName { set; }
        string LabelTaid { set; }
        string LabelIsActive { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelDefaultDALDEFENMode { set; }
        string LabelCommunicationType { set; }
        string LabelCommunicationAddressIP { set; }
        string LabelCommunicationAddressIPPort { set; }
        string LabelCommunicationPassword { set; }
        string LabelCommunicationComPort { set; }
        string CaptionCommunicationConnectionTestButton { set; }
        string ButtonLabelFindTerminals { set; }
        string LabelWinterSummerTime { set; }
    }
}
