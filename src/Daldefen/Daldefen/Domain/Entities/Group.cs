using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Group : NamedEntityBase
    {
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public bool IsInBuild { get; set; }
        private string _displayName;

        /// <summary>The name shown for the group: a built-in group's own display name, otherwise its Name.</summary>
        public string DisplayName { get => IsInBuild && !string.IsNullOrEmpty(_displayName) ? _displayName : Name; set => _displayName = value; }
        public List<Employee> Employees { get; set; } = new List<Employee>();
        public byte State { get; set; }

        public override string UserFriendlyName => DisplayName;
    }
}
