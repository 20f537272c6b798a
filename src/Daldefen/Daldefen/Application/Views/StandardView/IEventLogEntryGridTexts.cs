/*
 * Declares the grid column captions and the ItemUndelEventCaption menu text as properties, so one
 * presenter can set the same texts on both the event log list and the event monitor grids.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The column captions and menu texts that the event log list and the event monitor share.
    /// </summary>
    public interface IEventLogEntryGridTexts
    {
        string GridColumnLoggedOnCaption { get; set; }
        string GridColumnEmployeeLastNameCaption { get; set; }
        string GridColumnEmployeeFirstNameCaption { get; set; }
        string GridColumnEmployeeTAIdCaption { get; set; }
        string GridColumnEmployeeGroupCaption { get; set; }
        string GridColumnTerminalCaption { get; set; }
        string GridColumnEventTypeCodeCaption { get; set; }
        string GridColumnEventTypeNameCaption { get; set; }
        string GridColumnIsAddedCaption { get; set; }
        string GridColumnIsDeletedCaption { get; set; }
        /// <summary>
        /// Text shown in the employee group column when a row has no group value.
        /// </summary>
        string GridColumnEmployeeGroupNullText { get; set; }
        string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        /// <summary>
        /// Write-only, unlike the captions above, so this text cannot be read back from the view.
        /// </summary>
        string ItemUndelEventCaption { set; }
    }
}
