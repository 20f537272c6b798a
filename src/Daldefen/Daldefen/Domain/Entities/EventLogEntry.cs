/*
 * Carries one logged event. It keeps its own copy of the employee's ID, names, group and photo,
 * the event type and the terminal by ID and by name, and the time the event was logged. Flags show
 * whether the entry was added or deleted, and AcceptanceStatus is an int with a display name kept
 * beside it. EventPicture holds a System.Drawing Image, while EmployeePhoto stays as raw bytes.
 */
using System;
using System.Drawing;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EventLogEntry : AuditableEntityBase
    {
        public int? EmployeeID { get; set; }
        public string EmployeeDaldefenId { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public int? EmployeeGroupId { get; set; }
        public byte[] EmployeePhoto { get; set; }
        public Image EventPicture { get; set; }
        public int? EventTypeID { get; set; }
        public string EventTypeCodeAndName { get; set; }
        public int? TerminalID { get; set; }
        public string TerminalName { get; set; }
        public DateTime? LoggedOn { get; set; }
        public bool IsAdded { get; set; }
        public bool IsDeleted { get; set; }
        public int AcceptanceStatus { get; set; }
        public ConcurrencyState ConcurrencyState { get; set; }
        public int EventTypeCode { get; set; }
        public string EventTypeName { get; set; }
        public string EmployeeUserFriendlyName { get; set; }
        public string AcceptanceStatusDisplayName { get; set; }
        public bool IsFotoExist { get; set; }
    }
}
