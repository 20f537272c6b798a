namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>Kinds of employee authentication factor (the value kept in FactorTypeID).</summary>
    public enum UserAuthenticationFactorType
    {
        DaldefenTransponderCard = 1,
        KeyboardCode = 2
    }
}
