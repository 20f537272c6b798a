/*
 * Fills the label and group caption properties of the employee views with fixed UI texts. Each
 * overload takes a different view interface, so the compiler picks the overload from the view's
 * static type. The field texts reuse the list view's grid captions wherever the list has the same
 * column, so a field is named the same way in the list and on the details, add and edit views. The
 * remaining texts come from this class's own static properties.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the employee's details, add and edit views.
    /// </summary>
    public static class EmployeeDetailsViewLocalization
    {
        /// <summary>
        /// Gives the labels and group captions that the employee's views share their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeFieldTexts view)
        {
            // These nine labels take the list view's column captions, so renaming a column caption
            // there renames the matching label here too.
            view.LabelDaldefenID = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            view.LabelFirstName = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            view.LabelLastName = EmployeeListViewLocalization.GridColumnLastNameCaption;
            view.LabelGroup = EmployeeListViewLocalization.GridColumnGroupCaption;
            view.LabelEmploymentDate = EmployeeListViewLocalization.GridColumnEmploymentDateCaption;
            view.LabelReleaseDate = EmployeeListViewLocalization.GridColumnReleaseDateCaption;
            view.LabelPersonalIdentityNumber = EmployeeListViewLocalization.GridColumnPersonalIdentityNumberCaption;
            view.LabelExternalSystemID = EmployeeListViewLocalization.GridColumnExternalSystemIDCaption;
            view.LabelEmail = EmployeeListViewLocalization.GridColumnEmailCaption;
            // From here on the texts are this class's own properties, read when this method runs.
            view.LabelCalendar = LabelCalendar;
            view.LabelOperator = LabelOperator;
            view.LabelBirthday = LabelBirthday;
            view.LabelPhone = LabelPhone;
            view.LabelCityCode = LabelCityCode;
            view.LabelCity = LabelCity;
            view.LabelAddress = LabelAddress;
            view.LabelAcceptationOfProcessingPersonalData = LabelAcceptationOfProcessingPersonalData;
            view.LabelAccessToPersonalDataFor = LabelAccessToPersonalDataFor;
            view.GroupAccessToPersonalDataText = GroupAccessToPersonalDataText;
            view.GroupRemoteWorkOptionsText = GroupRemoteWorkOptionsText;
            view.RemoteWorkConsentText = RemoteWorkConsentText;
            view.RemoteWorkStatementDateFromText = RemoteWorkStatementDateFromText;
            view.RemoteWorkTypeText = RemoteWorkTypeText;
            view.RemoteWorkAddressText = RemoteWorkAddressText;
            view.GroupAuthenticationFactor = GroupAuthenticationFactor;
            view.GroupContactInfoText = GroupContactInfoText;
            view.GroupEmploymentHistoryText = GroupEmploymentHistoryText;
            view.GroupEmployeeWorkNormsText = GroupEmployeeWorkNormsText;
            view.GroupRemoteManagementText = GroupRemoteManagementText;
            view.GroupDescriptionText = GroupDescriptionText;
            view.GroupEmployeeCalendarsText = GroupEmployeeCalendarsText;
            view.GroupManagersText = GroupManagersText;
            view.GroupSubordinatesText = GroupSubordinatesText;
            // Both date edits show the same placeholder text when they have no date.
            view.DateEditEmploymentNullText = DateNullText;
            view.DateEditReleaseNullText = DateNullText;
        }

        /// <summary>
        /// Gives the labels of the employee's card edit view their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeCardEditView view)
        {
            // The card number label takes the card grid column's caption, so the label and the
            // column always read alike.
            view.LabelCardNumber = GridColumnCardPinNumberCaption;
            // The description label reuses the description group caption instead of a separate
            // label text.
            view.LabelDescription = GroupDescriptionText;
            view.ButtonReadText = ReadCardText;
        }

        /// <summary>
        /// Gives the labels of the employee's PIN add view their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeAlphaNumericAuthenticationFactorAddView view)
        {
            // The PIN add and edit views get identical labels; keep both overloads in step when a
            // text changes.
            view.LabelPinNumber = PinNumberText;
            view.LabelRetypeNumber = RetypePinNumberText;
        }

        /// <summary>
        /// Gives the labels of the employee's PIN edit view their texts.
        /// </summary>
        public static void LocalizeFields(IEmployeeAlphaNumericAuthenticationFactorEditView view)
        {
            // Same two texts as the add view overload above.
            view.LabelPinNumber = PinNumberText;
            view.LabelRetypeNumber = RetypePinNumberText;
        }

        /// <summary>
        /// Each text is an expression-bodied property that returns a literal, so every read returns
        /// the same string and nothing is cached.
        /// </summary>
        public static string LabelCalendar => "Kalendarz";

        public static string LabelOperator => "Operator";

        public static string LabelBirthday => "Data urodzenia";

        public static string LabelPhone => "Telefon";

        public static string LabelCityCode => "Kod pocztowy";

        public static string LabelCity => "Miejscowość";

        public static string LabelAddress => "Adres";

        public static string LabelAcceptationOfProcessingPersonalData => "Zgoda na przetwarzanie danych osobowych";

        public static string LabelAccessToPersonalDataFor => "Dostęp do danych osobowych dla";

        public static string GroupAccessToPersonalDataText => "Dane osobowe";

        public static string GroupRemoteWorkOptionsText => "Praca zdalna";

        public static string RemoteWorkConsentText => "Zgoda na pracę zdalną";

        public static string RemoteWorkStatementDateFromText => "Oświadczenie od";

        public static string RemoteWorkTypeText => "Rodzaj pracy zdalnej";

        public static string RemoteWorkAddressText => "Adres pracy zdalnej";

        public static string GroupAuthenticationFactor => "Identyfikatory";

        public static string GroupGeneralText => "Ogólne";

        public static string GroupContactInfoText => "Kontakt";

        public static string GroupEmploymentHistoryText => "Historia zatrudnienia";

        public static string GroupEmployeeWorkNormsText => "Normy pracy";

        public static string GroupRemoteManagementText => "Zdalne zarządzanie";

        public static string GroupDescriptionText => "Opis";

        public static string GroupEmployeeCalendarsText => "Kalendarze";

        public static string GroupManagersText => "Przełożeni";

        public static string GroupSubordinatesText => "Podwładni";

        /// <summary>
        /// Shared placeholder for the employment and release date edits in the first overload.
        /// </summary>
        public static string DateNullText => "(brak)";

        public static string GridColumnStartDateCaption => "Od";

        public static string GridColumnEndDateCaption => "Do";

        public static string GridColumnTimeNormCaption => "Norma czasu pracy";

        /// <summary>
        /// Also serves as the card number label in the card edit view.
        /// </summary>
        public static string GridColumnCardPinNumberCaption => "Numer karty";

        public static string GridColumnFactorTypeCaption => "Rodzaj identyfikatora";

        public static string ReadCardText => "Odczytaj";

        /// <summary>
        /// Used by both the PIN add and the PIN edit overloads.
        /// </summary>
        public static string PinNumberText => "Kod PIN";

        public static string RetypePinNumberText => "Powtórz kod PIN";
    }
}
