/*
 * Defines an event type by a numeric code and a name, with input and output flags, web app
 * visibility and built-in status. It also exposes concurrency constants and grid column numbers.
 */
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class EventType : NamedEntityBase
    {
        public int Code { get; set; }
        public bool NonStandardInput { get; set; }
        public bool NonStandardOutput { get; set; }
        public bool ShowInWebApp { get; set; }
        public bool IsInBuild { get; set; }
        public byte State { get; set; }

        /// <summary>
        /// Shows the number first, e.g. Code 1 and Name "Entry" give "1 - Entry".
        /// </summary>
        public string CodeAndName => string.Format("{0} - {1}", Code, Name);

        /// <summary>The copies shown by the optimistic-concurrency view.</summary>
        public static class ConcurrencyStateType
        {
            public const ConcurrencyState Orginal = ConcurrencyState.Orginal;
            public const ConcurrencyState Current = ConcurrencyState.Current;
            public const ConcurrencyState Stored = ConcurrencyState.Stored;
        }

        /// <summary>Grid column indices of the event type's properties.</summary>
        public enum PropertyMapping
        {
            /// <summary>
            /// Undefined takes the value 0, so Code is 1 and Name is 2.
            /// </summary>
            Undefined,
            Code,
            Name
        }
    }
}
