using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Views
{
    /// <summary>Domain types that describe views. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
