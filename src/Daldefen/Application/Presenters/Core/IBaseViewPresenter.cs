using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// What the view loader needs from a presenter: the type of view to make and a place to put it.
    /// </summary>
    public interface IBaseViewPresenter : IDisposable
    {
        Type ViewType { get; }

        IBaseView View { get; set; }

        /// <summary>
        /// The parameters the view was shown with, or null.
        /// </summary>
        object Parameters { get; }
    }
}
