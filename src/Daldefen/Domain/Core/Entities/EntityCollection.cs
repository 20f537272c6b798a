using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Domain.Core.Entities
{
    /// <summary>A bindable list of entities.</summary>
    public class EntityCollection<T> : BindingList<T> where T : EntityBase
    {
        public EntityCollection()
        {
        }

        public EntityCollection(IList<T> items) : base(items)
        {
        }

        /// <summary>Removes the entity with the given ID, if the list holds it.</summary>
        public void RemoveById(int id)
        {
            var item = this.FirstOrDefault(entity => entity.ID == id);
            if (item != null) Remove(item);
        }
    }
}
