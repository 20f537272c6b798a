using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Enumerations.Terminal
{
    /// <summary>Enumerations of the terminals. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
