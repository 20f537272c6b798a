/*
 * Records one absence of an employee: its type, a date range, a description, a single Date, and
 * the type and status names already formatted for display.
 */
using System;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EmployeeAbsence : EntityBase
    {
        public int EmployeeID { get; set; }
        public int AbsenceTypeID { get; set; }
        public AbsenceType AbsenceType { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public string EmployeeAbsenceTypeDisplayName { get; set; }
        public string StatusDisplayName { get; set; }
    }
}
