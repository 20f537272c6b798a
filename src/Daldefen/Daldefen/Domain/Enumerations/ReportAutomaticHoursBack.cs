/*
 * Defines a single hours-back choice whose numeric value is eight.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum ReportAutomaticHoursBack
    {
        Eight = 8
    }
}
