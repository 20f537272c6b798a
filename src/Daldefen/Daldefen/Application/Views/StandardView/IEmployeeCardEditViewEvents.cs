/*
 * Edit view events with commands for a test and for reading a card number, neither taking
 * arguments.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnReadCardNumberCommand();
    }
}
