using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Domain.Entities
{
    /// <summary>Entities shared by the domains. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
