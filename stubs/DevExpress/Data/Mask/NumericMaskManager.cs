// Stand-in for DevExpress.Data.Mask.NumericMaskManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager : MaskManager
    {
        public NumericMaskManager(string formatString, System.Globalization.CultureInfo culture, bool allowNull)
        {
        }
    }
}
