/*
 * Picks the background colour shown for a communication server's connection state.
 */
using System.Drawing;

namespace Dratara.Daldefen.Presentation.Utils.Expansions
{
    /// <summary>
    /// Background colours for the connection states of communication servers.
    /// </summary>
    public static class BaseSystemColors
    {
        public static Color GetFor(OnlineStates state)
        {
            switch (state)
            {
                case OnlineStates.Connected:
                    return Color.FromArgb(198, 239, 206);
                case OnlineStates.ConnectionErrorOccured:
                    return Color.FromArgb(255, 199, 206);
                // Only Connected and ConnectionErrorOccured have their own colours; every other
                // state, including any added later, gets this one.
                default:
                    return Color.FromArgb(235, 235, 235);
            }
        }
    }
}
