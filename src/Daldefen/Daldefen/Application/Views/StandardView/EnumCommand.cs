namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Commands of the automatic import options.
    /// </summary>
    public static class EnumCommand
    {
        public const short New = CommandCodes.New;
        public const short Test = CommandCodes.Test;
    }
}
