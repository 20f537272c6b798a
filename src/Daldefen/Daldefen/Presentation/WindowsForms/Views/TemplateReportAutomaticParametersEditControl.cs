/*
 * Edits two report parameters through lookups over named entities: a template and a row filter,
 * each stored by ID. Callers fill the lookups with FillTemplates and FillFiltersAndSelect.
 * GetParameters then turns the chosen IDs into ReportAutomaticParameter entries under names that
 * the derived class supplies, and each lookup also keeps its name in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Parameters of an automatic report printed from a template: the template and the filter of
    /// the rows. The group and individual reports differ only in their parameter names.
    /// </summary>
    public abstract class TemplateReportAutomaticParametersEditControl : BaseReportAutomaticParametersEditControl
    {
        private LayoutControl layoutControl;
        private LayoutControlItem itemTemplate;
        private LayoutControlItem itemFilter;
        internal LookUpEdit lueTemplate;
        internal LookUpEdit lueFilter;

        protected TemplateReportAutomaticParametersEditControl()
        {
            layoutControl = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl" };
            // Each lookup's Tag carries the name of the parameter it produces.
            lueTemplate = CreateLookUp("lueTemplate", TemplateParameterName);
            lueFilter = CreateLookUp("lueFilter", FilterParameterName);
            SuspendLayout();
            // The item captions can be replaced later through LabelTemplateText and
            // LabelFilterText.
            itemTemplate = layoutControl.AddItem("Szablon:", lueTemplate);
            itemFilter = layoutControl.AddItem("Filtr:", lueFilter);
            Controls.Add(layoutControl);
            Size = new System.Drawing.Size(400, 60);
            ResumeLayout(false);
        }

        protected abstract string TemplateParameterName { get; }

        protected abstract string FilterParameterName { get; }

        public string LabelTemplateText { set => itemTemplate.Text = value; }

        public string LabelFilterText { set => itemFilter.Text = value; }

        public void FillTemplates(IEnumerable<NamedEntityBase> templates, int? selectedTemplateId)
        {
            Fill(lueTemplate, templates, selectedTemplateId);
        }

        public void FillFiltersAndSelect(IEnumerable<OperatorViewFilter> filters, int? selectedFilterId)
        {
            // A sequence of OperatorViewFilter is passed where NamedEntityBase is expected,
            // through IEnumerable covariance.
            Fill(lueFilter, filters, selectedFilterId);
        }

        /// <summary>
        /// Only makes the lookups read-only; their values and GetParameters keep working.
        /// </summary>
        public void CustomizeToDetailsView()
        {
            lueTemplate.Properties.ReadOnly = true;
            lueFilter.Properties.ReadOnly = true;
        }

        public override void ClearControls()
        {
            lueTemplate.EditValue = null;
            lueFilter.EditValue = null;
        }

        public override IList<ReportAutomaticParameter> GetParameters()
        {
            var parameters = new List<ReportAutomaticParameter>();
            // Only chosen values become parameters, so with nothing chosen the list is empty; a
            // template with ID 5 gives the pair (TemplateParameterName, "5").
            if (lueTemplate.EditValue != null)
                parameters.Add(ReportAutomaticParameter.CreateNew(TemplateParameterName, lueTemplate.EditValue.ToString()));
            if (lueFilter.EditValue != null)
                parameters.Add(ReportAutomaticParameter.CreateNew(FilterParameterName, lueFilter.EditValue.ToString()));
            return parameters;
        }

        private static void Fill(LookUpEdit lookUp, IEnumerable<NamedEntityBase> entities, int? selectedId)
        {
            // A null source becomes an empty list, so the lookup always has a data source.
            lookUp.Properties.DataSource = (entities ?? Enumerable.Empty<NamedEntityBase>()).ToList();
            // EditValue holds an ID because ValueMember is ID; a null selectedId clears the
            // choice.
            lookUp.EditValue = selectedId;
        }

        private static LookUpEdit CreateLookUp(string name, string tag)
        {
            var lookUp = new LookUpEdit { Name = name, Tag = tag };
            // The lookup stores the ID and shows the Name, both in the box and in its single
            // headerless column; an empty choice shows as blank.
            lookUp.Properties.ValueMember = nameof(NamedEntityBase.ID);
            lookUp.Properties.DisplayMember = nameof(NamedEntityBase.Name);
            lookUp.Properties.Columns.Add(new LookUpColumnInfo(nameof(NamedEntityBase.Name)));
            lookUp.Properties.ShowHeader = false;
            lookUp.Properties.NullText = string.Empty;
            return lookUp;
        }
    }
}
