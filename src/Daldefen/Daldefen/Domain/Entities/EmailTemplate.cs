using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmailTemplate : NamedEntityBase
    {
        public string NameDisplay { get; set; }
        public string SubjectDisplay { get; set; }
        public string BodyDisplay { get; set; }
        /// <summary>The subject the template is restored to.</summary>
        public string DefaultSubject { get; set; }
        /// <summary>The body the template is restored to.</summary>
        public string DefaultBody { get; set; }
    }
}
