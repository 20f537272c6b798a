using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Entities.Extensions
{
    /// <summary>Extensions of the entities. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
