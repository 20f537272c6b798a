/*
 * A plain holder for one choice in a list or lookup. CreateNew fills every property in one call
 * and only sets values, without checking any of them.
 */
namespace Dratara.Domain.Core.Entities
{
    /// <summary>A name/value pair for lists and lookups.</summary>
    public class ListItem
    {
        public int ID { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Tag { get; set; }

        public static ListItem CreateNew(int id, string value, string name, string code, string description, string tag)
        {
            return new ListItem { ID = id, Value = value, Name = name, Code = code, Description = description, Tag = tag };
        }

        public override string ToString()
        {
            // List controls show Name; a null name shows as an empty text rather than as null.
            return Name ?? string.Empty;
        }
    }
}
