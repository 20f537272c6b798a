/*
 * Lists the kinds of calendar day, with explicit values from zero to three.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum CalendarDayTypes
    {
        Work = 0,
        DayOff = 1,
        NonWork = 2,
        Holiday = 3
    }
}
