/*
 * An add form for a calendar. SetDefaultValues pre-fills all four editors from an existing
 * calendar. The presenter reads them back through the typed properties, and ClearControls resets
 * them to empty and zero.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Adds a calendar: name, first year, number of years and description.
    /// </summary>
    public class CalendarAddView : AddView, ICalendarAddView
    {
        private LayoutControl layoutControl;
        private TextEdit txtName;
        private SpinEdit spinYear;
        private SpinEdit spinNumberOfYears;
        private MemoEdit memoDescription;

        public CalendarAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(Calendar calendar)
        {
            // A null calendar leaves the controls as they are.
            if (calendar == null)
                return;
            txtName.Text = calendar.Name;
            spinYear.Value = calendar.Year;
            spinNumberOfYears.Value = calendar.NumberOfYears;
            memoDescription.Text = calendar.Description;
        }

        public string FullName => txtName.Text;

        /// <summary>
        /// The spin editor's maximum is short.MaxValue, so the cast stays in range at the top.
        /// </summary>
        public short Year => (short)spinYear.Value;

        public int NumberOfYears => (int)spinNumberOfYears.Value;

        public string Description => memoDescription.Text;

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            // Zero is the cleared value for both numeric editors.
            spinYear.Value = 0;
            spinNumberOfYears.Value = 0;
            memoDescription.Text = string.Empty;
            base.ClearControls();
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit { Name = "txtName", Tag = "Name" };
            spinYear = new SpinEdit { Name = "spinYear", Tag = "Year" };
            spinYear.Properties.IsFloatValue = false;
            spinYear.Properties.MaxValue = short.MaxValue;
            spinNumberOfYears = new SpinEdit { Name = "spinNumberOfYears", Tag = "NumberOfYears" };
            spinNumberOfYears.Properties.IsFloatValue = false;
            spinNumberOfYears.Properties.MaxValue = int.MaxValue;
            memoDescription = new MemoEdit { Name = "memoDescription", Tag = "Description" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Nazwa:", txtName);
            layoutControl.Root.AddItem("Rok:", spinYear);
            layoutControl.Root.AddItem("Liczba lat:", spinNumberOfYears);
            layoutControl.Root.AddItem("Opis:", memoDescription);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "CalendarAddView";
            Caption = "Kalendarz";
            Size = new Size(420, 164);
        }
    }
}
