namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The labels that the application settings' details and edit views share.
    /// </summary>
    public interface IApplicationSettingsFieldTexts
    {
        string LabelLayoutControlGroupCommonSettings { set; }
        string LabelDefaultSmtpSettings { set; }
        string LabelCompanyCode { set; }
        string LabelCheckAbsenceLimit { set; }
        string LabelCheckUpdatesBeforeStart { set; }
        string LabelWinterSummerTime { set; }
        string LabelCheckRemoteWorkStatements { set; }
        string LabelReportsToExternalSystemByExternalID { set; }
    }
}
