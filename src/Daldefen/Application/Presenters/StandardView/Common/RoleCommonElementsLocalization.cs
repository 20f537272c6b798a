/*
 * Supplies a fixed confirmation-question text for deleting a role, as a static property.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    public static class RoleCommonElementsLocalization
    {
        public static string RoleDeleteConfirmationMessage => "Czy na pewno usunąć rolę?";
    }
}
