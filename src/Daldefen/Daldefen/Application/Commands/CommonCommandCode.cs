namespace Dratara.Daldefen.Application.Commands
{
    /// <summary>
    /// Commands that several Daldefen views offer.
    /// </summary>
    public static class CommonCommandCode
    {
        public const short SaveSelection = 130;
    }
}
