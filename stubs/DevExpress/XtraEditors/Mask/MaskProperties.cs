// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The edit mask of a text editor.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool BeepOnError { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;

        public bool SaveLiteral { get; set; } = true;

        public bool IgnoreMaskBlank { get; set; } = true;

        public char PlaceHolder { get; set; } = '_';

        public AutoCompleteType AutoComplete { get; set; }

        public System.Globalization.CultureInfo Culture { get; set; }

        public Data.Mask.MaskManager CreateDefaultMaskManager()
        {
            switch (MaskType)
            {
                case MaskType.RegEx:
                    return new Data.Mask.RegExpMaskManager(EditMask, false, false, false, ShowPlaceHolders, PlaceHolder, Culture);
                case MaskType.DateTime:
                    return new Data.Mask.DateTimeMaskManager(EditMask, false, Culture, true);
                default:
                    return new Data.Mask.NumericMaskManager(EditMask, Culture, true);
            }
        }

        /// <summary>Tells whether the text may be entered; a mask .NET cannot parse (the operator edit view's "\w?+\S?+") is not checked.</summary>
        public bool IsMatch(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text))
            {
                return true;
            }
            try
            {
                return System.Text.RegularExpressions.Regex.IsMatch(text, "^(" + EditMask + ")$");
            }
            catch (System.ArgumentException)
            {
                return true;
            }
        }
    }
}
