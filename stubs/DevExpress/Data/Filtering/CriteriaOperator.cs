// Stand-in for DevExpress.Data.Filtering.CriteriaOperator of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter given as text.</summary>
    public class CriteriaOperator
    {
        public CriteriaOperator(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public static CriteriaOperator Parse(string text, params object[] parameters) => new CriteriaOperator(text);

        public static string ToString(CriteriaOperator criteria) => criteria?.Text;

        public override string ToString() => Text;
    }
}
