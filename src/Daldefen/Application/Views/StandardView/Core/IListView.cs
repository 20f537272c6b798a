using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A grid of rows; the presenter works on the selected row.
    /// </summary>
    public interface IListView : IView
    {
        object GetSelectedRowId();

        void AddRowAndSelectIt(object data);

        void UpdateSelectedRow(object data);

        void RemoveSelectedRow();

        void ShowSelectedRowInfoDeletedByAnotherUser();

        /// <summary>
        /// Prints the grid's rows under the header, with who printed it and when at the bottom.
        /// </summary>
        void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
    }
}
