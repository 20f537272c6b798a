/*
 * Fixed Polish texts returned by get-only properties, so every read yields the same literal.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Texts the standard-view presenters show.
    /// </summary>
    public static class StandardViewLocalization
    {
        public static string DeleteQuestionText => "Czy na pewno usunąć zaznaczony rekord?";

        public static string RemoveAssignQuestionText => "Czy na pewno usunąć przypisanie zaznaczonych rekordów?";

        /// <summary>
        /// ValidateName in EditViewPresenter attaches this text to empty fields.
        /// </summary>
        public static string RequiredFieldText => "Pole jest wymagane";

        public static string RowDeletedByAnotherUserText => "Rekord został usunięty przez innego użytkownika";

        public static string NotSupportedText => "Operacja niedostępna";

        public static string NothingSelectedText => "Nie zaznaczono żadnego rekordu";
    }
}
