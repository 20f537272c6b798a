using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Parameters panel of the automatic report "Kontrola kompletności zdarzeń": the report takes only the common
    /// parameters (time range, whom, format), so the panel just names it.
    /// </summary>
    public class CompleteCheckerOfEventLogParametersEditControl : BaseReportAutomaticParametersEditControl
    {
        public CompleteCheckerOfEventLogParametersEditControl()
        {
            var label = new LabelControl
            {
                Name = "labelInfo",
                Dock = DockStyle.Top,
                Text = "Kontrola kompletności zdarzeń: raport nie ma dodatkowych parametrów."
            };
            Controls.Add(label);
            Name = "CompleteCheckerOfEventLogParametersEditControl";
            Size = new System.Drawing.Size(400, 30);
        }
    }
}
