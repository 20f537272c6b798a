/*
 * Supplies the fixed caption that the SMTP settings master-details view sets as its title.
 */
namespace Dratara.Application.Presenters.StandardView.Common
{
    public static class SmtpSettingCommonElementsLocalization
    {
        public static string SmtpSettingsCaption => "Konta SMTP";
    }
}
