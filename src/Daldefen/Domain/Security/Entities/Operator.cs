/*
 * An operator's account as plain properties: login, contact details, blocked flag, authentication
 * mode, scope and links to other records.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Domain.Security.Entities
{
    public class Operator : NamedEntityBase
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string DomainName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Description { get; set; }
        public bool Blocked { get; set; }
        public bool IsInBuild { get; set; }
        /// <summary>
        /// Stored as the AuthenticationMode enum, whose several names share only the two values 0
        /// and 1.
        /// </summary>
        public AuthenticationMode ActiveAuthenticationMode { get; set; }
        public byte Scope { get; set; }
        /// <summary>
        /// Nullable, so a Scope byte can be present while no identity is set for it.
        /// </summary>
        public int? ScopeIdentity { get; set; }
        /// <summary>
        /// A plain settable count; nothing in this class keeps it in step with any other data.
        /// </summary>
        public int ChildrenCount { get; set; }
        public bool DomainSsl { get; set; }
        /// <summary>The employee the operator is, if any.</summary>
        public int? EmployeeId { get; set; }
        public bool EmailNotifications { get; set; }
        /// <summary>What the activity log's list shows of its operator.</summary>
        public string IdAndName => ID + " - " + Name;
    }
}
