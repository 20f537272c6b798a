using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Its view comes later, with its presenter.
    /// </summary>
    public interface ISlaveEmployeeListView : IListView
    {
        void FillControls(Employee[] employees);
    }
}
