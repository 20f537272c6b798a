/*
 * Entity that stores one application setting as a name and a string value.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ApplicationSetting : EntityBase
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
