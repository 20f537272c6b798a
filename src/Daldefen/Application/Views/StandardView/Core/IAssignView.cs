using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A dialog that picks rows to assign.
    /// </summary>
    public interface IAssignView : IView
    {
        bool IsAnyRowSelected();

        object GetSelectedRowId();

        object[] GetSelectedRowIds();

        void UpdateSelectedRow(object data);
    }
}
