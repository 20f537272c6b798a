using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Security.Flags
{
    /// <summary>Security flags of the domain. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
