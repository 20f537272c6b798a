namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The texts an about view shows, filled by the presenter that opens it.
    /// </summary>
    public class AboutViewLocalizationTool
    {
        public string ProductDescriptionText { get; set; }

        public string ProductVersionText { get; set; }

        public string ReleaseDateText { get; set; }

        public string RegisteredForText { get; set; }

        public string ProductCopyrightText { get; set; }

        public string OptionalParameterLocalizationText { get; set; }

        public string OpenSourceFormTitleText { get; set; }

        public string OpenSourceFormBtnCloseCaption { get; set; }
    }
}
