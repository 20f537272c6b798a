// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem>
    {
        /// <summary>An enum value finds the item whose value is its number, as the operator views set their mode.</summary>
        public int GetItemIndexByValue(object value)
        {
            for (var i = 0; i < Count; i++)
            {
                if (Equals(this[i].Value, value) || value is System.Enum && Equals(this[i].Value, System.Convert.ToInt32(value)))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
