namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Scopes of the objects an operator may work on (the byte kept in Operator.Scope).</summary>
    public static class DaldefenOperationsScopeTypes
    {
        public const byte All = 0;
        public const byte Groups = 1;
    }
}
