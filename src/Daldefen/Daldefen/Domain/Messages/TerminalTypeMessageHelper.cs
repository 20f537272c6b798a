namespace Dratara.Daldefen.Domain.Messages
{
    /// <summary>Terminal types as the terminal messages name them.</summary>
    public static class TerminalTypeMessageHelper
    {
        public enum TerminalTypes
        {
            PR602_PR602D_PR602L,
            PR602LCD,
            PR802BTX,
            WireDirect,
            DaldefenPointAccessMATRIXSmall
        }
    }
}
