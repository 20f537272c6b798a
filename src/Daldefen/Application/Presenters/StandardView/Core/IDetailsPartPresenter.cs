using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// What a master-details presenter needs from the presenter of its details.
    /// </summary>
    public interface IDetailsPartPresenter : IViewPresenter
    {
        event EventHandler EditRequested;

        event EventHandler DeleteRequested;

        void ShowEntity(int? id);
    }
}
