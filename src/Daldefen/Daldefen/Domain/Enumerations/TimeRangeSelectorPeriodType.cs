/*
 * Lists the ways of choosing a period; UnknownOption is zero, the default value.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum TimeRangeSelectorPeriodType
    {
        UnknownOption,
        Year,
        Month,
        DateTimeRange
    }
}
