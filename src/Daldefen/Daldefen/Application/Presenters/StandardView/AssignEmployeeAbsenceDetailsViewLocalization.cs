/*
 * Fixed Polish captions for the form that adds an absence to an employee: its title, field labels,
 * and OK and Cancel buttons; each property returns the same literal on every read.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    public static class AssignEmployeeAbsenceDetailsViewLocalization
    {
        public static string AddAbsenceCommentFormCaption => "Dodaj nieobecność";

        public static string AbsenceNameLabelCaption => "Nieobecność";

        public static string ColorInCalendarLabelCaption => "Kolor w kalendarzu";

        public static string CountOfSelectedDaysLabelCaption => "Liczba wybranych dni";

        public static string CommentLabelCaption => "Komentarz";

        public static string OkBtnCaption => "OK";

        public static string CancelBtnCaption => "Anuluj";
    }
}
