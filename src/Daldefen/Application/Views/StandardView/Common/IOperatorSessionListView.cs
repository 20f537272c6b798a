/*
 * List view filled with an array of session entities; it adds nothing else to IListView.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The operators' sessions.
    /// </summary>
    public interface IOperatorSessionListView : IListView
    {
        void FillControls(Dratara.Domain.Security.Entities.OperatorSession[] sessions);
    }
}
