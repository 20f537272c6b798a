/*
 * Holds an employee's personal, employment and group data, along with the calendars assigned to
 * the employee per year, and derives the names shown for the employee. GroupDisplay uses the
 * loaded Group object when there is one and otherwise falls back to the stored GroupName text.
 * IsHiredAndNotDismissed compares dates only, so the time of day in EmploymentDate, ReleaseDate or
 * the argument never changes the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Employee : NamedEntityBase
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DaldefenID { get; set; }
        public string ExternalSystemID { get; set; }
        public string PersonalIdentityNumber { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Description { get; set; }
        public string CityCode { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public DateTime? BirthdayDate { get; set; }
        public DateTime? EmploymentDate { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public byte[] Photo { get; set; }
        public bool AcceptationOfProcessingPersonalData { get; set; }
        public string AccessToPersonalDataFor { get; set; }
        public int? GroupID { get; set; }
        public Group Group { get; set; }
        public string GroupName { get; set; }
        public int? OperatorID { get; set; }
        public string OperatorName { get; set; }
        public byte State { get; set; }

        /// <summary>
        /// When Group is null this returns GroupName, which can itself be null.
        /// </summary>
        public string GroupDisplay => Group != null ? Group.UserFriendlyName : GroupName;

        /// <summary>"LastName FirstName", or the name when both are empty.</summary>
        public override string UserFriendlyName
        {
            get
            {
                // Null or empty parts are dropped before joining, e.g. LastName "Smith" and
                // FirstName "Ann" give "Smith Ann", and a null FirstName gives just "Smith".
                var fullName = string.Join(" ", new[] { LastName, FirstName }.Where(part => !string.IsNullOrEmpty(part)));
                return fullName.Length > 0 ? fullName : Name;
            }
        }
        public List<EmployeeCalendar> EmployeeCalendars { get; set; } = new List<EmployeeCalendar>();

        /// <summary>
        /// Whether the employee works on the given day: hired on or before it and not released before it.
        /// A missing employment or release date does not limit the range.
        /// </summary>
        public bool IsHiredAndNotDismissed(DateTime day)
        {
            // Both bounds are inclusive, e.g. with a release on the 10th, the 10th still counts
            // and the 11th does not.
            return (!EmploymentDate.HasValue || EmploymentDate.Value.Date <= day.Date)
                && (!ReleaseDate.HasValue || ReleaseDate.Value.Date >= day.Date);
        }
    }
}
