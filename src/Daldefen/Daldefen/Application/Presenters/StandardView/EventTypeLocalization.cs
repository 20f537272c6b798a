/*
 * Fixed Polish captions for event type fields; each property returns the same literal on every
 * read. The event type list presenter takes its grid column captions from here.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the event type list and details.
    /// </summary>
    public static class EventTypeLocalization
    {
        public static string CodeText => "Kod";

        public static string NameText => "Nazwa";

        public static string NonStandardInputText => "Niestandardowe wejście";

        public static string NonStandardOutputText => "Niestandardowe wyjście";

        public static string ShowInWebAppText => "Pokaż w aplikacji WWW";

        public static string GroupGeneralText => "Ogólne";
    }
}
