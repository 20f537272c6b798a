/*
 * Adds callbacks for a format type change and for a read from a reader, neither taking arguments.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardFindViewEvents : IAddViewEvents
    {
        void OnSelectedFormatTypeChanged();
        void OnReadFromReaderCommand();
    }
}
