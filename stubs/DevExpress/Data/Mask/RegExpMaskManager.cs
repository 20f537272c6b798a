// Stand-in for DevExpress.Data.Mask.RegExpMaskManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager : MaskManager
    {
        public RegExpMaskManager(string mask, bool reverseDfa, bool isAutoComplete, bool isOptimistic, bool showPlaceHolders, char anySymbolHolder, System.Globalization.CultureInfo culture)
        {
            Mask = mask;
        }

        public string Mask { get; }
    }
}
