using System;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    /// <summary>
    /// One row of a multiple-choice picker: the object's ID, its name and whether it is ticked.
    /// </summary>
    public class BaseMultipleSelectorDto
    {
        public BaseMultipleSelectorDto(Int32 id, String name, Boolean isChecked)
        {
            ID = id;
            Name = name;
            IsChecked = isChecked;
        }

        public Int32 ID { get; set; }

        public String Name { get; set; }

        public Boolean IsChecked { get; set; }
    }
}
