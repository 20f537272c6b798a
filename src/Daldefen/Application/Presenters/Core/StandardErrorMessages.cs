/*
 * Fixed Polish messages for failures in loading, filling, refreshing, adding, editing, deleting,
 * assigning and changing passwords. Besides the error captions, the set includes messages about
 * objects that another user deleted or changed, objects with related objects, and built-in objects
 * that cannot be deleted. Each property returns a constant, so the texts do not depend on any
 * culture setting.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class StandardErrorMessages
    {
        public static string LoadingErrorText => "Błąd ładowania widoku";
        public static string FillingErrorText => "Błąd wypełniania widoku";
        public static string UpdatingErrorText => "Błąd odświeżania danych";
        public static string ChildNodesFillingErrorText => "Błąd wczytywania elementów podrzędnych";
        public static string AddingErrorText => "Błąd dodawania";
        public static string EditingErrorText => "Błąd edycji";
        public static string DeletingErrorText => "Błąd usuwania";
        public static string AssigningErrorText => "Błąd przypisywania";
        public static string RemovingAssignErrorText => "Błąd usuwania przypisania";
        public static string ChangingPasswordErrorText => "Błąd zmiany hasła";
        public static string UnlinkRelatedObjectsErrorText => "Błąd odłączania powiązanych obiektów";
        public static string DeletedByAnotherUserText => "Obiekt został usunięty przez innego użytkownika.";
        public static string RelatedObjectsExistText => "Obiektu nie można usunąć, ponieważ są z nim powiązane inne obiekty.";
        /// <summary>
        /// This one and ChangedByAnotherUserDeleteQuestion end in a question mark, unlike the other
        /// entries, which are statements.
        /// </summary>
        public static string DeleteWithUnlinkQuestion => "Z obiektem są powiązane inne obiekty. Odłączyć je i usunąć obiekt?";
        public static string BuiltInObjectDeleteErrorText => "Obiektu wbudowanego nie można usunąć.";
        public static string ChangedByAnotherUserDeleteQuestion => "Obiekt został zmieniony przez innego użytkownika. Usunąć go mimo to?";
    }
}
