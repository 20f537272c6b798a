/*
 * Edit view with one spin editor for a year, limited by the designer to 2000–3000 and set to the
 * current year on construction; callers read the value through Year.
 */
using System;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Commands;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class YearSelectorView : EditView, IYearSelectorView
    {
        public YearSelectorView():
            base()
        {
            InitializeComponent();
            InitializeDefaultValues();
        }

        public string LabelYearText
        {
            set { itemYear.Text = value; }
        }

        private void InitializeDefaultValues()
        {
            // This runs after InitializeComponent, replacing the designer's start value of 2000.
            spinYear.EditValue = DateTime.Now.Year;
        }

        public int Year
        {
            get { return ConversionHelper.ToIntValue(spinYear.Value); }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Any state other than Enabled disables OK.
            btnOK.Enabled = commandState == CommandState.Enabled;
        }

        public string LabelYear { get; set; }
    }
}
