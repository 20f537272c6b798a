using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Domain.Core.Exceptions
{
    /// <summary>Exceptions of the core domain. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
