namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// How a view shows a command its presenter does not support.
    /// </summary>
    public enum UnsupportedCommandDisableStyle
    {
        Disable,
        Hide
    }
}
