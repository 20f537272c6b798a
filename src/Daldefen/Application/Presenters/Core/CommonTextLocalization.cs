/*
 * Fixed Polish user-interface texts shared by several views, returned freshly on each read.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class CommonTextLocalization
    {
        public static string NoneText => "Brak";
        public static string ExpirationDateText => "Data wygaśnięcia";
        public static string TrialLicenseText => "Licencja próbna";
        public static string SubscriptionLicenseText => "Licencja abonamentowa";
    }
}
