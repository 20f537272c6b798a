namespace Dratara.Domain.Core.Entities
{
    /// <summary>A list item made of just an identifier and a name.</summary>
    public class SimpleListItem : ListItem
    {
        public static SimpleListItem CreateNew(int id, string name)
        {
            return new SimpleListItem { ID = id, Value = id.ToString(), Name = name };
        }
    }
}
