using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the absence and overtime type lists, details and dialogs.
    /// </summary>
    public static class AttendanceTypeLocalization
    {
        /// <summary>
        /// Gives the labels that every absence and overtime type view shows their texts.
        /// </summary>
        public static void LocalizeFields(IAttendanceTypeFieldTexts view)
        {
            view.LabelName = NameText;
            view.LabelCode = CodeText;
            view.LabelStartEventType = StartEventTypeText;
            view.LabelColor = ColorText;
            view.LabelIncludeInWorkingHours = IncludeInWorkingHoursText;
            view.LabelDescription = DescriptionText;
            view.GroupGeneralText = GroupGeneralText;
        }

        /// <summary>
        /// Gives the labels and captions of the absence type's add and edit views their texts.
        /// </summary>
        public static void LocalizeFields(IAbsenceTypeFieldTexts view)
        {
            LocalizeFields((IAttendanceTypeFieldTexts)view);
            view.LabelIsLeave = IsLeaveText;
            view.LabelShowInWebApp = ShowInWebAppText;
            view.LabelLimitEnabled = LimitEnabledText;
            view.ComboBoxStartEventTypeNullText = StartEventTypeNullText;
            view.ComboBoxStartEventTypeColumnCodeCaption = CodeText;
            view.ComboBoxStartEventTypeColumnNameCaption = NameText;
        }

        public static string CodeText => "Kod";

        public static string NameText => "Nazwa";

        public static string StartEventTypeText => "Zdarzenie rozpoczynające";

        public static string ColorText => "Kolor";

        public static string IncludeInWorkingHoursText => "Wliczaj do czasu pracy";

        public static string IncludeInWorkingHoursColumnText => "Do czasu pracy";

        public static string IsLeaveText => "Urlop";

        public static string ShowInWebAppText => "Pokaż w aplikacji WWW";

        public static string ShowInWebAppColumnText => "Pokaż w WWW";

        public static string LimitEnabledText => "Z limitem";

        public static string DescriptionText => "Opis";

        public static string GroupGeneralText => "Ogólne";

        public static string StartEventTypeNullText => "(brak)";
    }
}
