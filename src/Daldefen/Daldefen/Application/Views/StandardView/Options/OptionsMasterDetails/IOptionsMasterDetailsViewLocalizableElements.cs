/*
 * Setter-only captions the options view receives, so localized text can be pushed into the details
 * tab and its two layout tabs.
 */
namespace Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails
{
    public interface IOptionsMasterDetailsViewLocalizableElements
    {
        string TabDetailsText { set; }
        string LayoutTabCaptionApplicationConfig { set; }
        string LayoutTabCaptionAutomaticEventImport { set; }
    }
}
