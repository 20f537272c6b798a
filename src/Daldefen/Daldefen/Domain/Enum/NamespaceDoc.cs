using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Enum
{
    /// <summary>Enumerations of the domain. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
