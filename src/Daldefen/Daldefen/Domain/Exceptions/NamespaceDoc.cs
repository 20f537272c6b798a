namespace Dratara.Daldefen.Domain.Exceptions
{
    /// <summary>Exceptions of the domain. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
