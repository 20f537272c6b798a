/*
 * Keeps the range attendance type UI texts in one place. LocalizeFields applies them to any view
 * that implements IRangeAttendanceTypeFieldTexts, which the add and edit presenters pass in. The
 * details and list presenters read the same properties directly.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Texts of the range attendance type list, details and dialogs.
    /// </summary>
    public static class RangeAttendanceTypeLocalization
    {
        /// <summary>
        /// Gives the labels that the range attendance type's add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(IRangeAttendanceTypeFieldTexts view)
        {
            view.LabelName = NameText;
            view.LabelCode = CodeText;
            view.LabelStartEventType = StartEventTypeText;
            view.LabelColor = ColorText;
            view.LabelIncludeInWorkingHours = IncludeInWorkingHoursText;
            view.LabelRole = RoleText;
            view.LabelDescription = DescriptionText;
            view.LabelBrake = BrakeText;
            view.GroupGeneralText = GroupGeneralText;
            // The start event type combo takes its null item text and column captions from the
            // same texts as the fields, so its code and name columns match the Code and Name
            // labels.
            view.ComboBoxStartEventTypeNullText = StartEventTypeNullText;
            view.ComboBoxStartEventTypeColumnCodeCaption = CodeText;
            view.ComboBoxStartEventTypeColumnNameCaption = NameText;
        }

        /// <summary>
        /// Each text is a property that returns a constant, so callers always read the same value.
        /// </summary>
        public static string CodeText => "Kod";

        public static string NameText => "Nazwa";

        public static string StartEventTypeText => "Zdarzenie rozpoczynające";

        public static string ColorText => "Kolor";

        public static string IncludeInWorkingHoursText => "Wliczaj do czasu pracy";

        public static string BrakeText => "Przerwa";

        public static string RoleText => "Rola";

        public static string DescriptionText => "Opis";

        public static string GroupGeneralText => "Ogólne";

        public static string StartEventTypeNullText => "(brak)";
    }
}
