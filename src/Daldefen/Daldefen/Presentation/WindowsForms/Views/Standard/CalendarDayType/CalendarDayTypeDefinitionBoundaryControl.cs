/*
 * Lets the user enter a from/to time pair and pick a day offset for the start and for the end. On
 * Load, the two lookup lists are built from the label properties and IsDetailsView, so both must
 * be set before the control loads. The public properties turn the editor values into TimeValue and
 * int results for callers.
 */
using System.Windows.Forms;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    public partial class CalendarDayTypeDefinitionBoundaryControl : UserControl
	{		
		/// <summary>
		/// Only read when the lookup lists are built at Load, so changing it later does not add or
		/// remove the -1 "not set" row.
		/// </summary>
		public bool IsDetailsView = false;
		
		public CalendarDayTypeDefinitionBoundaryControl()
		{
			InitializeComponent();
			this.Load += this.CalendarDayTypeDefinitionBoundaryControl_Load;
		}
		
		private void CalendarDayTypeDefinitionBoundaryControl_Load(object sender, System.EventArgs e)
		{
			FillInputToleranceList();
			FillOutputToleranceList();
		}
		
		private void FillInputToleranceList()
		{
			// The start list offers offsets 0 and 2. The label strings are captured now, so labels
			// assigned after Load never show up.
			var toleranceList = new System.Collections.Generic.List<CTolerance>();
			toleranceList.Add(new CTolerance(0, this.LabelTolerancePresentDay));
			toleranceList.Add(new CTolerance(2, this.LabelTolerancePreviewDay));
			if (this.IsDetailsView) toleranceList.Add(new CTolerance(-1, this.LabelToleranceNotSet));
			this.lueDefToInputTolerance.Properties.DataSource = toleranceList;
			this.lueDefToInputTolerance.Properties.DisplayMember = "NAME";
			this.lueDefToInputTolerance.Properties.ValueMember = "ID";
			this.lueDefToInputTolerance.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Nazwa"));
			// Keeps any offset a caller assigned before Load, for example DefBeginOffset = 2.
			// Otherwise it defaults to 0.
			this.lueDefToInputTolerance.EditValue = this.lueDefToInputTolerance.EditValue ?? 0;
		}
		
		private void FillOutputToleranceList()
		{
			var toleranceList = new System.Collections.Generic.List<CTolerance>();
			toleranceList.Add(new CTolerance(0, this.LabelTolerancePresentDay));
			// The end list offers 1 where the start list offers 2.
			toleranceList.Add(new CTolerance(1, this.LabelToleranceNextDay));
			if (this.IsDetailsView) toleranceList.Add(new CTolerance(-1, this.LabelToleranceNotSet));
			this.lueDefToOutputTolerance.Properties.DataSource = toleranceList;
			this.lueDefToOutputTolerance.Properties.DisplayMember = "NAME";
			this.lueDefToOutputTolerance.Properties.ValueMember = "ID";
			this.lueDefToOutputTolerance.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Nazwa"));
			this.lueDefToOutputTolerance.EditValue = this.lueDefToOutputTolerance.EditValue ?? 0;
		}

        public TimeValue DefTo
        {
            get
            {
                // Only the time of day is kept, so the date part of the editor's value is
                // discarded.
                return TimeValue.FromTimeSpan(this.timeEditDefTo.Time.TimeOfDay);
            }
            set
            {
                // A null value resets the editor to the zero time instead of clearing it.
                if (value == null)
                    this.timeEditDefTo.EditValue = TimeValue.Zero.ToTimeSpan();
                else
                    this.timeEditDefTo.EditValue = value.ToTimeSpan();
            }
        }
        public TimeValue DefFrom
        {
            get
            {
                return TimeValue.FromTimeSpan(this.timeEditDefFrom.Time.TimeOfDay);
            }
            set
            {
                if (value == null)
                    this.timeEditDefFrom.EditValue = TimeValue.Zero.ToTimeSpan();
                else
                    this.timeEditDefFrom.EditValue = value.ToTimeSpan();
            }
        }

        public int DefEndOffset
        {
            get
            {
                // The value is parsed through its string form, so a boxed -1 gives "-1" and then
                // -1. An empty editor reads as 0.
                return this.lueDefToOutputTolerance.EditValue == null ? 0 : int.Parse(this.lueDefToOutputTolerance.EditValue.ToString());
            }
            set
            {
                this.lueDefToOutputTolerance.EditValue = value;
            }
        }
        public int DefBeginOffset
        {
            get
            {
                return this.lueDefToInputTolerance.EditValue == null ? 0 : int.Parse(this.lueDefToInputTolerance.EditValue.ToString());
            }
            set
            {
                this.lueDefToInputTolerance.EditValue = value;
            }
        }

        public string LabelDefFrom
        {
            // The same text also goes to the layout customization form.
            set { this.itemDefFrom.Text = this.itemDefFrom.CustomizationFormText = value; }
        }
        public string LabelDefTo
        {
            set { this.itemDefTo.Text = this.itemDefTo.CustomizationFormText = value; }
        }
        public string LabelTolerancePreviewDay { get; set; }
        public string LabelToleranceNextDay { get; set; }
        public string LabelTolerancePresentDay { get; set; }
        public string LabelToleranceNotSet { get; set; }

        /// <summary>
        /// A row in the lookup lists. ID and NAME must keep these exact names because ValueMember,
        /// DisplayMember and the column bind to them by string.
        /// </summary>
        private class CTolerance
        {
            public CTolerance(int id, string _string)
            {
                this.ID = id;
                this.NAME = _string;
            }
            public int ID { get; set; }
            public string NAME { get; set; }
        }
    }
}
