using System;

namespace Dratara.Presentation.Utils.Attributes
{
    /// <summary>
    /// Names the localized text (by its resource key) that a toolbar item caption property of a
    /// view gets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ToolbarNameAttribute : Attribute
    {
        public ToolbarNameAttribute(string resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public string ResourceKey { get; private set; }
    }
}
