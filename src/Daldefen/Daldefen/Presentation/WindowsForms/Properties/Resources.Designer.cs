//------------------------------------------------------------------------------
// Strongly typed access to the program's resources (Resources.resx beside this file). Written
// by hand in the form the resource generator uses; the images are blank placeholders.
//------------------------------------------------------------------------------

namespace Dratara.Daldefen.Presentation.WindowsForms.Properties
{
    using System.Globalization;
    using System.Resources;

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Runtime.CompilerServices.CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap active_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("active_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap attendance_monitor_16x16px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("attendance_monitor_16x16px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap attendance_monitor_32x32px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("attendance_monitor_32x32px", resourceCulture); }
        }

        internal static System.Drawing.Bitmap blank_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("blank_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar_add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar_folder_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar_folder_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar_shortcut_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar_shortcut_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar_type_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar_type_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap change_password_t_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("change_password_t_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clearTemplate_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clearTemplate_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ClearTool
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ClearTool", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clock_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clock_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap clock_types_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("clock_types_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Close_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap configuration_60x60
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("configuration_60x60", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Connection_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap copy_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap credential_data_input_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("credential_data_input_add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_abcence_assign_to_selected_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_abcence_assign_to_selected_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_abcence_remove_from_selected_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_abcence_remove_from_selected_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_about_backgound
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_about_backgound", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_absence_types_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_absence_types_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_absence_types_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_absence_types_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_administration_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_administration_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_attendance_types_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_attendance_types_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_assign_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_assign_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_copy_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_copy_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_copy_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_copy_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_day_types_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_day_types_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_calendar_day_types_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_calendar_day_types_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_change_password_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_change_password_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_check_complet_data_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_check_complet_data_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_check_complet_data_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_check_complet_data_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_configuration_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_configuration_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_employee_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_employee_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_employee_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_employee_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_employee_deleted_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_employee_deleted_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_event_types_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_event_types_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_external_connection_manage_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_external_connection_manage_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_groups_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_groups_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_mainview_close_all_windos_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_mainview_close_all_windos_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_operator_activities_log_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_operator_activities_log_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_operators_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_operators_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_options_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_options_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_overtime_types_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_overtime_types_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_overtime_types_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_overtime_types_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_report_generator_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_report_generator_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_report_generator_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_report_generator_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_reports_group_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_reports_group_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_reports_group_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_reports_group_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_reports_individual_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_reports_individual_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_reports_indyvidual_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_reports_indyvidual_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_reports_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_reports_list_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_roles_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_roles_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap daldefen_terminals_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("daldefen_terminals_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_add_new_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_add_new_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_remove_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_remove_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_return_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_return_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap database_server_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_server_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap dratara_daldefen_logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dratara_daldefen_logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap edit_undel_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_undel_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap employee_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("employee_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap employees_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("employees_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ErrorIcon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ErrorIcon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap event_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("event_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap event_log_monitoring_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("event_log_monitoring_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap event_log_shortcut_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("event_log_shortcut_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap events_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("events_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap export_64x64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("export_64x64", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Filter2HS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Filter2HS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find_authentication_factor_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find_authentication_factor_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap good_82x82
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("good_82x82", resourceCulture); }
        }

        internal static System.Drawing.Bitmap group_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("group_add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap help_82x82
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help_82x82", resourceCulture); }
        }

        internal static System.Drawing.Bitmap hide_table_column_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hide_table_column_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Home_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Home_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap import_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("import_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap inactive_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("inactive_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap info_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("info_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap info_24x24
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("info_24x24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap information_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("information_32x32", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream infoSound001
        {
            get { return ResourceManager.GetStream("infoSound001", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Mark_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Mark_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap navigation_tree_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("navigation_tree_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap no_video
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("no_video", resourceCulture); }
        }

        internal static System.Drawing.Bitmap normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Office2007Black
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Office2007Black", resourceCulture); }
        }

        internal static System.Drawing.Bitmap operator_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("operator_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap order_trial_version_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_trial_version_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap person_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("person_add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap person_shortcut_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("person_shortcut_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_16x16", resourceCulture); }
        }

        internal static System.Drawing.Icon program
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("program", resourceCulture); }
        }

        internal static System.Drawing.Bitmap question_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("question_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap reading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reading", resourceCulture); }
        }

        internal static System.Drawing.Bitmap refresh_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap remove_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remove_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report_definition_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report_definition_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap report_template_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("report_template_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap role_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("role_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Server
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Server", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SPLASH_SCREEN_DALDEFENMaster3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SPLASH_SCREEN_DALDEFENMaster3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SPLASH_SCREEN_PRMaster
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SPLASH_SCREEN_PRMaster", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SPLASH_SCREEN_VISO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SPLASH_SCREEN_VISO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap sum_cells16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sum_cells16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap support1_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("support1_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SychronizeEventsActive16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SychronizeEventsActive16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SychronizeEventsNoActive16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SychronizeEventsNoActive16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SychronizeListHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SychronizeListHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap text_center_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("text_center_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap text_left_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("text_left_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap text_right_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("text_right_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap unknown_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unknown_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap unsum_cells16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("unsum_cells16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V128_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V128_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V302_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V302_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V302_get_events_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V302_get_events_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V302_sendconfig_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V302_sendconfig_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V337_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V337_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V371_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V371_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V372_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V372_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V373_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V373_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V375_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V375_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap V376_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("V376_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap WarningIcon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("WarningIcon", resourceCulture); }
        }
    }
}
