using System;

namespace Dratara.Daldefen.Domain.Helpers
{
    /// <summary>A row of a checked list: an id, a name and its check state.</summary>
    public class CheckableEntity : ICloneable
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool IsChecked { get; set; }

        /// <summary>A copy of the row, so a saved list keeps its check states while the shown one changes.</summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
