/*
 * Shows an SMTP setting as three grid rows, the original, the current (edited) and the stored
 * copy, so a conflict with another user's save can be compared by ID and Name. FillControls keeps
 * the three objects in the base's Orginal, Current and Stored properties. It tags each with its
 * ConcurrencyState, binds them in a fixed order and marks the controls as filled.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Shows the three versions of an SMTP setting (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class SmtpSettingOptimisticConcurrencyView : OptimisticConcurrencyView, ISmtpSettingOptimisticConcurrencyView
    {
        public SmtpSettingOptimisticConcurrencyView()
        {
            Name = "SmtpSettingOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Nazwa").Width(250));
        }

        public void FillControls(SmtpSetting orginal, SmtpSetting current, SmtpSetting stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // All three arguments must be non-null. The state is written into the entity objects
            // themselves, so any other holder of the same objects sees the tag too.
            orginal.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Original;
            current.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Domain.Core.ConcurrencyState.Stored;
            // The list order original, current, stored is the row order in the grid.
            DataSource = new List<SmtpSetting> { orginal, current, stored };
            ControlsAreFiled = true;
        }
    }
}
