// Stand-in for DevExpress.Data.Filtering.BinaryOperator of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value) : base("[" + propertyName + "] = '" + value + "'")
        {
        }
    }
}
