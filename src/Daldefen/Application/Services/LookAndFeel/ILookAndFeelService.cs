using System;

namespace Dratara.Application.Services.LookAndFeel
{
    /// <summary>
    /// Tells views that the application's skin changed, so they can restyle themselves.
    /// </summary>
    public interface ILookAndFeelService
    {
        event EventHandler StyleChanged;

        /// <summary>
        /// Raises StyleChanged with sender as the source (the view whose style changed).
        /// </summary>
        void InvokeStyleChanged(object sender);
    }
}
