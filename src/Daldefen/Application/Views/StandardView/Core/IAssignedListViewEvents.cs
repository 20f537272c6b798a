/*
 * List view events with added assign and remove-assignment commands.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAssignedListViewEvents : IListViewEvents
    {
        void OnAssignCommand();

        void OnRemoveAssignCommand();
    }
}
