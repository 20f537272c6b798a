using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Calendar : NamedEntityBase
    {
        public string Description { get; set; }
        public short Year { get; set; }
        public int NumberOfYears { get; set; }
        public bool IsContinuousCalendar { get; set; }
        public List<short> Years { get; set; } = new List<short>();
        public byte State { get; set; }
        public override string UserFriendlyName => IsContinuousCalendar ? Name : string.Format("{0} ({1})", Name, Year);
    }
}
