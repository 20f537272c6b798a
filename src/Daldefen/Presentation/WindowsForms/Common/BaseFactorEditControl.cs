using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Base of the editors of an authentication factor's value (a card number and the like): the
    /// typed value, the index of the value and the reader's extra data.
    /// </summary>
    public abstract class BaseFactorEditControl : View
    {
        /// <summary>
        /// The factor's value as typed or read.
        /// </summary>
        public abstract string Value { get; set; }

        public virtual int Index { get; set; }

        /// <summary>
        /// Sets the regular expression the typed value must match.
        /// </summary>
        public abstract void ChangeMask(string mask);

        /// <summary>
        /// Shows the extra data that a reader returned with the value.
        /// </summary>
        public abstract void FillAdditionalData(byte[] additionalData);
    }
}
