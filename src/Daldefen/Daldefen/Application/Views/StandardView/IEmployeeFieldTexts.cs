/*
 * Declares write-only string properties through which a caller pushes labels, group captions and
 * date null texts into any view that implements it. There are no getters, so a view cannot report
 * these texts back, and the caller must set every one itself. Nothing here ties a label to a
 * control; each implementing view decides where each string goes.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels and group captions that the employee's details, add and edit views share.
    /// </summary>
    public interface IEmployeeFieldTexts
    {
        string LabelDaldefenID { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelEmploymentDate { set; }
        string LabelReleaseDate { set; }
        string LabelPersonalIdentityNumber { set; }
        string LabelExternalSystemID { set; }
        string LabelEmail { set; }
        string LabelCalendar { set; }
        string LabelOperator { set; }
        string LabelBirthday { set; }
        string LabelPhone { set; }
        string LabelCityCode { set; }
        string LabelCity { set; }
        string LabelAddress { set; }
        string LabelAcceptationOfProcessingPersonalData { set; }
        string LabelAccessToPersonalDataFor { set; }
        /// <summary>
        /// Group captions are plain write-only strings like the labels, some with a Text suffix and
        /// some without.
        /// </summary>
        string GroupAccessToPersonalDataText { set; }
        string GroupRemoteWorkOptionsText { set; }
        string RemoteWorkConsentText { set; }
        string RemoteWorkStatementDateFromText { set; }
        string RemoteWorkTypeText { set; }
        string RemoteWorkAddressText { set; }
        string GroupAuthenticationFactor { set; }
        string GroupContactInfoText { set; }
        string GroupEmploymentHistoryText { set; }
        string GroupEmployeeWorkNormsText { set; }
        string GroupRemoteManagementText { set; }
        string GroupDescriptionText { set; }
        string GroupEmployeeCalendarsText { set; }
        string GroupManagersText { set; }
        string GroupSubordinatesText { set; }
        /// <summary>
        /// These two null texts are set apart from LabelEmploymentDate and LabelReleaseDate, so a
        /// caller that sets only those labels leaves these unset.
        /// </summary>
        string DateEditEmploymentNullText { set; }
        string DateEditReleaseNullText { set; }
    }
}
