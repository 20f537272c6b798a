/*
 * Holds the texts of the application settings labels and hands them to a view. LocalizeFields
 * writes all eight texts into any IApplicationSettingsFieldTexts view. Because the details and
 * edit presenters both call it right after base.LocalizeView, the two views show the same labels.
 * Each text is a property that returns a fixed literal.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.ApplicationSettings
{
    /// <summary>
    /// Texts of the application settings (the options' "Konfiguracja programu" tab and its dialog).
    /// </summary>
    public static class ApplicationSettingsLocalization
    {
        /// <summary>
        /// Gives the labels and captions that the application settings' details and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(IApplicationSettingsFieldTexts view)
        {
            // The group caption goes first, then one label per setting. A new setting needs both a
            // text here and a label property on the interface.
            view.LabelLayoutControlGroupCommonSettings = CommonSettingsText;
            view.LabelDefaultSmtpSettings = DefaultSmtpSettingsText;
            view.LabelCompanyCode = CompanyCodeText;
            view.LabelCheckAbsenceLimit = CheckAbsenceLimitText;
            view.LabelCheckUpdatesBeforeStart = CheckUpdatesBeforeStartText;
            view.LabelWinterSummerTime = WinterSummerTimeText;
            view.LabelCheckRemoteWorkStatements = CheckRemoteWorkStatementsText;
            view.LabelReportsToExternalSystemByExternalID = ReportsToExternalSystemsText;
        }

        /// <summary>
        /// A change to any text below reaches both views at once.
        /// </summary>
        public static string CommonSettingsText => "Ustawienia ogólne";

        public static string DefaultSmtpSettingsText => "Domyślne konto SMTP";

        public static string CompanyCodeText => "Kod firmy";

        public static string CheckAbsenceLimitText => "Sprawdzaj limity nieobecności";

        public static string CheckUpdatesBeforeStartText => "Sprawdzaj aktualizacje przed uruchomieniem";

        public static string WinterSummerTimeText => "Zmiana czasu zimowego i letniego";

        public static string CheckRemoteWorkStatementsText => "Rejestracja pracy zdalnej wymaga ważnego oświadczenia";

        public static string ReportsToExternalSystemsText => "Raporty do systemów zewnętrznych według zewnętrznego ID";
    }
}
