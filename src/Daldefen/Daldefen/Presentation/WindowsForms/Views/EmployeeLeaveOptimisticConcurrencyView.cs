/*
 * Shows one employee leave in three versions (original, current, stored) as rows of a grid, so an
 * optimistic concurrency conflict can be compared row by row. InitGridColumns builds the
 * absence-type lookup and the columns, and FillAttendanceTypes later gives that lookup its list,
 * so it must run after InitGridColumns. FillControls sets the three versions and the grid rows,
 * and commands reach the events handler.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  public partial class EmployeeLeaveOptimisticConcurrencyView : OptimisticConcurrencyView, 
                                                                IEmployeeLeaveOptimisticConcurrencyView
  {
    public EmployeeLeaveOptimisticConcurrencyView() {
      InitializeComponent();
    }

    #region Variable Declaration
    /// <summary>
    /// Lookup editor behind the AbsenceTypeID column; created in InitGridColumns and null until
    /// then.
    /// </summary>
    private RepositoryItemLookUpEdit _attendanceTypeRepository;
    #endregion


    #region Protected Methods
    protected override void InitGridColumns() {
      // Lookup that shows each type's CodeAndName in one column with no header.
      _attendanceTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName",
                                                                            "ID",
                                                                            0)
                                                      .AddColumn("CodeAndName",
                                                                 string.Empty,
                                                                 0)
                                                      .ShowHeader(false);

      // The caption properties are read here, when the columns are built, so they must be set
      // before InitGridColumns runs.
      AddColumnToGrid(GridControlHelper.CreateColumn("AbsenceTypeID",
                                                     1, false)
                                       .Caption(GridColumnAbsenceTypeCaption)
                                       .Width(150)
                                       .RepositoryItem(_attendanceTypeRepository));
      
      AddColumnToGrid(GridControlHelper.CreateColumn("DayCount",
                                                     2, false)
                                       .Caption(GridColumnDayCountCaption)
                                       .Width(100));
      
      
      AddColumnToGrid(GridControlHelper.CreateColumn("undefined",
                                                     4, false)
                                       .ShowCaption(false)
                                       .Width(400));
    }

    public override void SetCommandState(ICommand command, 
                                         CommandState commandState) {
      // Code 1 is ignored, so its state never changes here; all other codes go to the base view.
      switch (command.CommandCode) {
        case 1:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }
    #endregion

    #region IEmployeeLeaveOptimisticConcurrencyView Members

    public IEmployeeLeaveOptimisticConcurrencyViewEvents EventsHandler {
      // The cast throws if the base holds a handler of another type.
      get { return (IEmployeeLeaveOptimisticConcurrencyViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public string GridColumnAbsenceTypeCaption { get; set; }
    public string GridColumnDayCountCaption { get; set; }

    public void FillControls(EmployeeLeave orginal, EmployeeLeave current, EmployeeLeave stored) {
      Orginal = orginal;
      Current = current;
      Stored = stored;

      // Each row is tagged with its state so the grid can tell the three versions apart.
      Orginal.ConcurrencyState = (short)ConcurrencyStateType.Original;
      Current.ConcurrencyState = (short)ConcurrencyStateType.Current;
      Stored.ConcurrencyState = (short)ConcurrencyStateType.Stored;
      
      // Row order is fixed: original, then current, then stored.
      DataSource = new List<EmployeeLeave> { (EmployeeLeave)Orginal, (EmployeeLeave)Current, (EmployeeLeave)Stored };

      ControlsAreFiled = true;
    }

    public void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes) {
      // Throws if InitGridColumns has not yet created the lookup.
      _attendanceTypeRepository.DataSource = attendanceTypes;
    }

    public void OnTestCommand() {
      // Without a handler the command does nothing.
      if (EventsHandler != null)
        EventsHandler.OnTestCommand();
    }
    #endregion
  }
}
