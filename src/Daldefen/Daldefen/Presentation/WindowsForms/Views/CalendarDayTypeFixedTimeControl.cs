/*
 * Exposes the two designer-built time editors as a start/end pair of TimeValue properties and lets
 * the owner rename their layout captions. Each getter keeps only the time-of-day part of the
 * editor's Time, so the date stored in the editor never leaks out. Each setter clears the editor
 * on null and otherwise stores the TimeSpan from ToTimeSpan.
 */
using System.Windows.Forms;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeFixedTimeControl : UserControl
    {
        public CalendarDayTypeFixedTimeControl()
        {
            InitializeComponent();
        }

        public TimeValue From
        {
            // Only TimeOfDay is passed on, so an editor holding 19 Feb 08:30 yields 08:30.
            get { return TimeValue.FromTimeSpan(timeEditFrom.Time.TimeOfDay); }
            set
            {
                // A null value clears the editor instead of being converted.
                if (value == null)
                {
                    timeEditFrom.EditValue = null;
                }
                else
                {
                    timeEditFrom.EditValue = value.ToTimeSpan();
                }
            }
        }

        public TimeValue To
        {
            get { return TimeValue.FromTimeSpan(timeEditTo.Time.TimeOfDay); }
            set
            {   
                if (value == null)
                {
                    timeEditTo.EditValue = null;
                }
                else
                {
                    timeEditTo.EditValue = value.ToTimeSpan();
                }
            }
        }

        /// <summary>
        /// Write-only; the caption goes to both Text and CustomizationFormText so the layout and
        /// its customization form show the same label.
        /// </summary>
        public string LabelFrom
        {
            set
            {
                itemFrom.Text = itemFrom.CustomizationFormText = value;
            }
        }

        
        public string LabelTo 
        {
            set
            {
                itemTo.Text = itemTo.CustomizationFormText = value;
            }
        }    
   
    }
}
