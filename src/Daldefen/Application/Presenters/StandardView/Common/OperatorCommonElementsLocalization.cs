/*
 * Holds fixed Polish display texts for operator screens; each property returns the same string
 * literal on every read.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    public static class OperatorCommonElementsLocalization
    {
        public static string OperatorDeleteConfirmationMessage => "Czy na pewno usunąć operatora?";

        public static string OperatorSessionsCaption => "Sesje operatorów";
    }
}
