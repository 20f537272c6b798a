/*
 * Captions of the assigned absence list. The column captions can be read back, while the accept
 * and reject button texts are write-only.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestEmployeeAbsenceAssignedListViewLocalizableElements
    {
        string GridColumnDayCaption { get; set; }
        string GridColumnAbsenceTypeNameCaption { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnEmployeeAbsenceTypeCaption { get; set; }
        string GridColumnStatusCaption { get; set; }
        string ButtonAcceptText { set; }
        string ButtonRejectText { set; }
    }
}
