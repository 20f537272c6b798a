using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Entities.Daldefen602
{
    /// <summary>Entities of the 602 terminals. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
