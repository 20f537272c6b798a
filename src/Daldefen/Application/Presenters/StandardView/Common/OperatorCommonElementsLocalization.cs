namespace Dratara.Application.Presenters.StandardView.Common
{
    public static class OperatorCommonElementsLocalization
    {
        public static string OperatorDeleteConfirmationMessage => "Czy na pewno usunąć operatora?";
    }
}
