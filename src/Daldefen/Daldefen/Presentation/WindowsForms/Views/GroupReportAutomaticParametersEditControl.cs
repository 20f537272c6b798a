/*
 * Gives group reports their own template and filter parameter names by overriding the two names
 * its base declares; everything else comes from the base.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Template and filter of an automatic group report.
    /// </summary>
    public class GroupReportAutomaticParametersEditControl : TemplateReportAutomaticParametersEditControl
    {
        public GroupReportAutomaticParametersEditControl()
        {
            Name = "GroupReportAutomaticParametersEditControl";
        }

        protected override string TemplateParameterName => "ReportGroupTemplateID";

        protected override string FilterParameterName => "ReportGroupFilterID";
    }
}
