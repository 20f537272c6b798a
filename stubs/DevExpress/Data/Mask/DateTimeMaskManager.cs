// Stand-in for DevExpress.Data.Mask.DateTimeMaskManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Mask
{
    public class DateTimeMaskManager : MaskManager
    {
        public DateTimeMaskManager(string mask, bool isOperatorMask, System.Globalization.CultureInfo culture, bool allowNull)
        {
        }
    }
}
