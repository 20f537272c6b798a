namespace Dratara.Daldefen.Domain.Enumerations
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
