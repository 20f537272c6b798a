using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Enumerations.Daldefen602
{
    /// <summary>Enumerations of the 602 terminals. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
