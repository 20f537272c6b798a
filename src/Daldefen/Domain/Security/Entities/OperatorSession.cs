using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// An operator's session: who logged in, on which workstation, from when (until when, once it
    /// ended).
    /// </summary>
    public class OperatorSession : EntityBase
    {
        public int OperatorID { get; set; }
        public string OperatorName { get; set; }
        public string Workstation { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
