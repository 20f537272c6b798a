namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Terminal enumerations.</summary>
    public static class TerminalEnums
    {
        /// <summary>Kinds of terminal; a terminal without a type is an event collector.</summary>
        public enum TerminalTypeEnum
        {
            EventCollector = 0
        }
    }
}
