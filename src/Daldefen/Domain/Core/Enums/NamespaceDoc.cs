using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Domain.Core.Enums
{
    /// <summary>Enumerations of the core domain. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
