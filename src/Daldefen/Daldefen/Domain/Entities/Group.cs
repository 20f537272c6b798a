using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Group : NamedEntityBase
    {
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public bool IsInBuild { get; set; }
        public string DisplayName { get; set; }
        public List<Employee> Employees { get; set; } = new List<Employee>();
        public byte State { get; set; }

        public override string UserFriendlyName => IsInBuild && !string.IsNullOrEmpty(DisplayName) ? DisplayName : Name;
    }
}
