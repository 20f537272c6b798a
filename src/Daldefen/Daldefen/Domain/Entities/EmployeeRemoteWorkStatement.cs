/*
 * Records an employee's remote work statement: whether it is valid, an optional start date, the
 * remote work address, and an optional type held by ID and by object.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeRemoteWorkStatement : EntityBase
    {
        public int EmployeeID { get; set; }
        public bool IsValid { get; set; }
        public DateTime? DateFrom { get; set; }
        public string RemoteWorkAddress { get; set; }
        public int? RemoteWorkTypeID { get; set; }
        public RemoteWorkType RemoteWorkType { get; set; }
    }
}
