using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the absence type list and details.
    /// </summary>
    public static class AbsenceTypeLocalization
    {
        /// <summary>
        /// Gives the labels and captions that the absence type's add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(IAbsenceTypeFieldTexts view)
        {
            view.LabelName = NameText;
            view.LabelCode = CodeText;
            view.LabelStartEventType = StartEventTypeText;
            view.LabelColor = ColorText;
            view.LabelIncludeInWorkingHours = IncludeInWorkingHoursText;
            view.LabelIsLeave = IsLeaveText;
            view.LabelShowInWebApp = ShowInWebAppText;
            view.LabelLimitEnabled = LimitEnabledText;
            view.LabelDescription = DescriptionText;
            view.GroupGeneralText = GroupGeneralText;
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
