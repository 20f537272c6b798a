/*
 * Edits one parameter of an automatic report: the IDs of the ticked report types, joined by
 * commas. FillExportFileGeneratorReportTypes loads the list items, FillControls and ClearControls
 * only change ticks on items already present, and GetParameters writes the ticked IDs back. The
 * items have to be loaded before FillControls for its ticks to appear. ShowOnlyReportTypes trims
 * the list down to a given ID set for read-only display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The export reports an automatic export generates: a ticked list of report types, kept in
    /// the parameter "ExportFileGeneratorReportTypes" as IDs separated by commas.
    /// </summary>
    public class ExportFileGeneratorReportAutomaticParametersEditControl : BaseReportAutomaticParametersEditControl
    {
        /// <summary>
        /// This same name is the list's Tag and the parameter name that GetParameters emits.
        /// </summary>
        private const string ReportTypesParameterName = "ExportFileGeneratorReportTypes";

        private LayoutControl layoutControl;
        private LayoutControlGroup groupExportTo;
        internal CheckedListBoxControl checkedListReportTypes;

        public ExportFileGeneratorReportAutomaticParametersEditControl()
        {
            layoutControl = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl" };
            checkedListReportTypes = new CheckedListBoxControl { Name = "checkedListReportTypes", Tag = ReportTypesParameterName, CheckOnClick = true };
            SuspendLayout();
            groupExportTo = layoutControl.AddGroup("Eksport do");
            groupExportTo.AddItem(string.Empty, checkedListReportTypes).TextVisible = false;
            Controls.Add(layoutControl);
            Name = "ExportFileGeneratorReportAutomaticParametersEditControl";
            Size = new System.Drawing.Size(400, 160);
            ResumeLayout(false);
        }

        public string GroupExportToText { set => groupExportTo.Text = value; }

        /// <summary>
        /// Replacing the items would lose the ticks, so the checked IDs are read first and
        /// reapplied by ID. For example, with 3 and 5 ticked and a new list of 3 and 4, only 3
        /// stays ticked. Items with no ID are never ticked, and a null list leaves the control
        /// empty.
        /// </summary>
        public void FillExportFileGeneratorReportTypes(IList<TreeNodeData> reportTypes)
        {
            var checkedIds = CheckedIds();
            checkedListReportTypes.Items.Clear();
            foreach (var reportType in reportTypes ?? new List<TreeNodeData>())
            {
                var isChecked = reportType.Id.HasValue && checkedIds.Contains(reportType.Id.Value);
                checkedListReportTypes.Items.Add(reportType.Id, reportType.Caption,
                    isChecked ? CheckState.Checked : CheckState.Unchecked, true);
            }
        }

        /// <summary>
        /// Leaves in the list only the report types the given IDs name (the details view).
        /// </summary>
        public void ShowOnlyReportTypes(string reportTypes)
        {
            var ids = ParseIds(reportTypes);
            // The items are copied to a list first so that removing them does not change the
            // collection being enumerated. Given "1,4", every item except 1 and 4 is removed.
            foreach (var item in checkedListReportTypes.Items.Cast<CheckedListBoxItem>().ToList())
            {
                if (!ids.Contains(Convert.ToInt32(item.Value)))
                    checkedListReportTypes.Items.Remove(item);
            }
        }

        public override void FillControls(ReportAutomatic reportAutomatic)
        {
            // Check only ticks or unticks existing items and adds none, so with an empty list
            // nothing changes.
            Check(ParseIds(reportAutomatic.ExportFileGeneratorReportTypes));
        }

        public override void ClearControls()
        {
            // An empty array unticks every item and leaves the items in place.
            Check(new int[0]);
        }

        public override IList<ReportAutomaticParameter> GetParameters()
        {
            // One parameter is always returned. With 2 and 7 ticked its value is "2,7"; with none
            // ticked it is an empty string.
            return new List<ReportAutomaticParameter>
            {
                ReportAutomaticParameter.CreateNew(ReportTypesParameterName, string.Join(",", CheckedIds()))
            };
        }

        private int[] CheckedIds()
        {
            // IDs come out in list order, and items whose value is null are skipped.
            return checkedListReportTypes.Items.Cast<CheckedListBoxItem>()
                .Where(item => item.CheckState == CheckState.Checked && item.Value != null)
                .Select(item => Convert.ToInt32(item.Value)).ToArray();
        }

        private void Check(int[] ids)
        {
            for (var i = 0; i < checkedListReportTypes.ItemCount; i++)
            {
                var value = checkedListReportTypes.GetItemValue2(i);
                checkedListReportTypes.SetItemChecked(i, value != null && ids.Contains(Convert.ToInt32(value)));
            }
        }

        private static int[] ParseIds(string ids)
        {
            // Accepts commas or semicolons, trims each part and drops blanks and non-numbers, so "
            // 3; x,,5" gives 3 and 5. Null or empty input gives an empty array.
            return (ids ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => int.TryParse(id.Trim(), out var value) ? value : (int?)null)
                .Where(id => id.HasValue).Select(id => id.Value).ToArray();
        }
    }
}
