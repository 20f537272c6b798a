// Stand-in for DevExpress.XtraGrid.StyleFormatConditionCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraGrid
{
    public class StyleFormatConditionCollection : CollectionBase
    {
        public StyleFormatCondition this[int index] => (StyleFormatCondition)List[index];

        public int Add(StyleFormatCondition condition) => List.Add(condition);

        public void AddRange(StyleFormatCondition[] conditions)
        {
            foreach (var condition in conditions)
            {
                List.Add(condition);
            }
        }

        public void Remove(StyleFormatCondition condition) => List.Remove(condition);

        public IEnumerable<StyleFormatCondition> Items => List.Cast<StyleFormatCondition>();
    }
}
