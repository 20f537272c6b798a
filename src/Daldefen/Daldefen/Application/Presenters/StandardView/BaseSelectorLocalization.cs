/*
 * Gives selector views fixed texts for their select-all and unselect-all buttons.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public static class BaseSelectorLocalization
    {
        public static string ButtonSelectAllText => "Zaznacz wszystkie";

        public static string ButtonUnselectAllText => "Odznacz wszystkie";
    }
}
