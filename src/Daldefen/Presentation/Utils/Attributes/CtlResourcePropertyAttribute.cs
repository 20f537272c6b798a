using System;

namespace Dratara.Presentation.Utils.Attributes
{
    /// <summary>
    /// Binds a text property of a view to the resource <see cref="Name"/> of the resource class
    /// <see cref="ResourceType"/>; <see cref="GetText"/> reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CtlResourcePropertyAttribute : Attribute
    {
        public Type ResourceType { get; set; }

        public string Name { get; set; }

        /// <summary>The text of the static property <see cref="Name"/> of <see cref="ResourceType"/>, or null.</summary>
        public string GetText()
        {
            var property = ResourceType == null || Name == null ? null : ResourceType.GetProperty(Name);
            return property == null ? null : property.GetValue(null, null) as string;
        }
    }
}
