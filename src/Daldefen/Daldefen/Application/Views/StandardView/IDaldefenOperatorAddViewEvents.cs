/*
 * Adds no members of its own; it only derives from IOperatorAddViewEvents.
 */
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorAddViewEvents : IOperatorAddViewEvents
    {
    }
}
