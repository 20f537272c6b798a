/*
 * A named group report template that holds its layout as bytes; IsDefaultTemplate simply returns
 * IsInBuild.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ReportGroupTemplate : NamedEntityBase
    {
        public bool IsInBuild { get; set; }
        public byte[] Layout { get; set; }

        public bool IsDefaultTemplate()
        {
            return IsInBuild;
        }
    }
}
