namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>Categories of authentication factor; cards are the transponder cards.</summary>
    public enum FactorTypeCategory
    {
        Card = 1,
        Keyboard = 2
    }
}
