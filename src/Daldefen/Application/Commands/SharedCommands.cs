namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the assign commands that assign views and assigned lists share.
    /// </summary>
    public static class SharedCommands
    {
        public const short Assign = 19;
        public const short RemoveAssign = 20;
        public const short ActivateView = 21;
    }
}
