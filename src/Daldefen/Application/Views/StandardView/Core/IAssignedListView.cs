namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list of the rows assigned to an object.
    /// </summary>
    public interface IAssignedListView : IListView
    {
        int[] GetSelectedRowsIds();

        void AddRowsAndSelectIt(object data);
    }
}
