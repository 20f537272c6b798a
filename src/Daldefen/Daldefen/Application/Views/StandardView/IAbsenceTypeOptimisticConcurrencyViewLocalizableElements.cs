/*
 * Get-set grid captions the absence type conflict view inherits; the absence type list view
 * declares the same five again itself.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceTypeOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnCodeCaption { get; set; }
        string GridColumnStartEventTypeCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnIncludeInWorkingHoursCaption { get; set; }
        string GridColumnIsLeaveCaption { get; set; }
    }
}
