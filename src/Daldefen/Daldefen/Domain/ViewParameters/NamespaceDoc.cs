using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.ViewParameters
{
    /// <summary>Parameters the views are opened with. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
