/*
 * Shows one calendar's fields in a details form that displays but does not edit them. The designer
 * part builds the layout and hooks Load, where the editors are made read-only and the print button
 * is hidden. FillControls copies a Calendar's values into the editors, and ClearControls empties
 * them again. The Label and group-text setters write localized captions into the layout items.
 * EventsHandler exposes the base handler as the calendar events interface, and OnTestCommand
 * forwards to it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.ComponentModel;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the details view of calendar.
    /// </summary>
    public partial class CalendarDetailsView : DetailsView, ICalendarDetailsView
    {
        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        public CalendarDetailsView()
        {
            // Creates every editor and layout item and wires Load to GroupDetailControlLoad. Fill,
            // Clear and the label setters use those fields, so they need this call to have run
            // first.
            InitializeComponent();
        }

        private void GroupDetailControlLoad(object sender, EventArgs e)
        {
            // This runs on Load rather than in the constructor, so the designer has already added
            // every editor by the time the read-only flag is applied.
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // A command with code 1 leaves its state untouched here. Every other code goes to
                // the base handling.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            // Null leaves the editor empty. The designer's default and minimum of 1970 would
            // otherwise show a year.
            spinYear.EditValue = null;
            spinNumberOfYears.EditValue = null;
            txtDescription.Text = string.Empty;
            chxIsContinuousCalendar.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        public new ICalendarDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler was assigned a type that
            // does not implement this interface.
            get { return (ICalendarDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls of the view with the data of the given calendar.
        /// </summary>
        /// <param name="calendar">The calendar object.</param>
        public void FillControls(Domain.Entities.Calendar calendar)
        {
            txtName.Text = calendar.Name;
            // The designer limits these spin editors to 1970–9999 for the year and 1–10 for the
            // number of years.
            spinYear.EditValue = calendar.Year;
            spinNumberOfYears.EditValue = calendar.NumberOfYears;
            txtDescription.Text = calendar.Description;
            // Its layout item has Visibility Never in the designer, so this value is stored but
            // not shown.
            chxIsContinuousCalendar.EditValue = calendar.IsContinuousCalendar;
        }

        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region ICalendarDetailsViewLocalizableElements Members

        public string LabelName
        {
            set
            {
                // The chained assignment gives both the caption and the customization-form text
                // the same value.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelYear
        {
            set
            {
                itemYear.Text = itemYear.CustomizationFormText = value;
            }
        }

        public string LabelNumberOfYears
        {
            set
            {
                itemNumberOfYears.Text = itemNumberOfYears.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string LabelIsContinuousCalendar
        {
            set
            {
                // Only Text is set here, so CustomizationFormText keeps the designer's value.
                layoutIsContinuousCalendar.Text = value;
            }
        }

        #endregion
    }
}
