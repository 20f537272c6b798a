/*
 * Grid view of SMTP setting entities that shows only their Name column, captioned "Nazwa". The
 * presenter pushes rows in through FillControls, which rebinds the base grid.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list of serwery smtp.
    /// </summary>
    public class SmtpSettingListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ISmtpSettingListView
    {
        public SmtpSettingListView()
        {
            Name = "SmtpSettingListView";
            Caption = "Serwery SMTP";
        }

        public void FillControls(SmtpSetting[] rows)
        {
            // A null array binds an empty list rather than null. The rows are copied into a new
            // List, so later changes to the passed array don't reach the grid.
            DataSource = new List<SmtpSetting>(rows ?? new SmtpSetting[0]);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(250));
        }
    }
}
