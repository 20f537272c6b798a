/*
 * Gives individual reports their own template and filter parameter names by overriding the two
 * names declared on TemplateReportAutomaticParametersEditControl; all other behaviour is
 * inherited.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Template and filter of an automatic individual report.
    /// </summary>
    public class IndividualReportAutomaticParametersEditControl : TemplateReportAutomaticParametersEditControl
    {
        public IndividualReportAutomaticParametersEditControl()
        {
            Name = "IndividualReportAutomaticParametersEditControl";
        }

        protected override string TemplateParameterName => "ReportIndividualTemplateID";

        protected override string FilterParameterName => "ReportIndividualFilterID";
    }
}
