namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum InsertType
    {
        Left,
        Right,
        Bottom
    }
}
