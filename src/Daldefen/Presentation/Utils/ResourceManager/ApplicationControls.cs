// The namespace is the one AbsenceRequestListView imports for it (a namespace named
// Resources under Dratara.Daldefen.Presentation.WindowsForms would hide Properties.Resources).
namespace Utils.ResourceManager
{
    /// <summary>
    /// Texts of the controls of the views, read by name through CtlResourcePropertyAttribute.
    /// </summary>
    public static class ApplicationControls
    {
        /// <summary>
        /// Each property name has to match the Name given to CtlResourcePropertyAttribute exactly,
        /// because GetText looks it up with GetProperty(Name), which is case-sensitive. If a
        /// property is renamed without updating every attribute that uses it, GetText returns null.
        /// </summary>
        public static string AbsenceAbsenceRequest_ListView_AbsenceTypeGridColumnCaption => "Rodzaj nieobecności";

        public static string AbsenceAbsenceRequest_ListView_CommentGridColumnCaption => "Komentarz";

        public static string AbsenceAbsenceRequest_ListView_EmployeeAbsenceTypeGridColumnCaption => "Nieobecność pracownika";

        public static string AbsenceAbsenceRequest_ListView_EmployeeWhoGridColumnCaption => "Pracownik";

        public static string AbsenceAbsenceRequest_ListView_StatusGridColumnCaption => "Status";

        public static string AbsenceAbsenceRequest_ListView_StatusUpdatedByOperatorGridColumnCaption => "Zmienił";

        public static string AbsenceAbsenceRequest_ListView_StatusUpdatedDateGridColumnCaption => "Data zmiany";

        public static string CommonColumns_DepartmentGridColumnCaption => "Dział";

        public static string CommonColumns_EndDateGridColumnCaption => "Data do";

        public static string CommonColumns_StartDateGridColumnCaption => "Data od";

        /// <summary>
        /// These properties must stay public and static. GetProperty(Name) without binding flags
        /// finds only public members, and GetValue(null, null) passes no instance, which works only
        /// for a static property.
        /// </summary>
        public static string EmployeeAbsenceDayReset_DateRange_ButtonCancelText => "Anuluj";

        public static string EmployeeAbsenceDayReset_DateRange_ButtonOKText => "OK";

        public static string EmployeeAbsenceDayReset_DateRange_Caption => "Zakres dat";

        public static string EmployeeAbsenceDayReset_DateRange_NotSpecified => "Nie określono";

        public static string EmployeeAbsenceDayReset_DateRange_SelectCustomRange => "Wybierz zakres";

        /// <summary>
        /// Each getter returns its literal on every read, with no culture lookup, so the text is
        /// the same whatever culture the application runs under.
        /// </summary>
        public static string Votes_ListView_CheckedGridColumnCaption => "Zaznaczony";

        public static string Votes_ListView_ToolbarAccept => "Akceptuj";

        public static string Votes_ListView_ToolbarCheckAll => "Zaznacz wszystko";

        public static string Votes_ListView_ToolbarReject => "Odrzuć";
    }
}
