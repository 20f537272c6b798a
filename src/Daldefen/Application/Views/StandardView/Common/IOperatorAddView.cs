/*
 * Add view whose EventsHandler is narrowed to the operator add callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorAddView : IAddView
    {
        new IOperatorAddViewEvents EventsHandler { get; set; }
    }
}
