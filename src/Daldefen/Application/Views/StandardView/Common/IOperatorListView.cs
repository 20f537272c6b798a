/*
 * List view filled with an array of operators to show.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorListView : IListView
    {
        void FillControls(Operator[] operators);
    }
}
