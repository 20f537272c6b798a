/*
 * Fixed Polish message box captions: confirmation, error, information and warning.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class StandardMessageBoxTitles
    {
        public static string Confirmation => "Potwierdzenie";
        public static string Error => "Błąd";
        public static string Information => "Informacja";
        public static string Warning => "Ostrzeżenie";
    }
}
