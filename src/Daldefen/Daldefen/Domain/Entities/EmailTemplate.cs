using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmailTemplate : NamedEntityBase
    {
        public string NameDisplay { get; set; }
        public string SubjectDisplay { get; set; }
        public string BodyDisplay { get; set; }
    }
}
