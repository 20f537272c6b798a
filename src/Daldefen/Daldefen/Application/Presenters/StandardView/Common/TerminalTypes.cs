namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Kinds of terminal, by the type code a terminal keeps in Terminal.TerminalType.
    /// </summary>
    public enum TerminalTypes
    {
        PR602_PR602D_PR602L = 0,
        PR802BTX = 1,
        PR602LCD = 2,
        WireDirect = 3,
        DaldefenPointAccessMATRIXSmall = 4
    }
}
