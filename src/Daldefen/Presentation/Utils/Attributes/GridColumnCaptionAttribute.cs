using System;

namespace Dratara.Presentation.Utils.Attributes
{
    /// <summary>
    /// Names the localized text (by its resource key) that a grid column caption property of a
    /// view gets.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class GridColumnCaptionAttribute : Attribute
    {
        public GridColumnCaptionAttribute(string resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public string ResourceKey { get; private set; }
    }
}
