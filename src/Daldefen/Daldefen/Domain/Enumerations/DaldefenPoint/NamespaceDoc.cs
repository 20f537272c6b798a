using Dratara.Daldefen.Domain.Exceptions;

namespace Dratara.Daldefen.Domain.Enumerations.DaldefenPoint
{
    /// <summary>Enumerations of the DaldefenPoint terminals. Documents the namespace, which first-commit files import.</summary>
    internal static class NamespaceDoc
    {
    }
}
