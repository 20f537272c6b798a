/*
 * Shows the original, current and stored versions of an ExportEntryFormat side by side in a grid,
 * so an optimistic concurrency conflict can be compared. InitGridColumns defines seven read
 * columns, FillControls tags each version with its concurrency state and binds all three as rows,
 * and command code 1 is left untouched while other commands go to the base view. The test command
 * is passed on to the attached events handler.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ExportEntryFormatOptimisticConcurrencyView : OptimisticConcurrencyView,
                                                        Dratara.Daldefen.Application.Views.StandardView.IExportEntryFormatOptimisticConcurrencyView
    {

        public ExportEntryFormatOptimisticConcurrencyView() : base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Caption properties are read as each column is built here, so a caption set after this
        /// runs does not reach a column that already exists.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false).Caption(GridColumnDescriptionCaption).Width(400));
            AddColumnToGrid(GridControlHelper.CreateColumn("Delimiter", 4, false).Width(50).Caption(GridColumnDelimiterCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("DateTimeFormat", 5, false).Width(200).Caption(GridColumnDateTimeFormatCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeCodeEntry", 6, false).Width(100).Caption(GridColumnEventTypeCodeEntryCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeCodeExit", 7, false).Width(100).Caption(GridColumnEventTypeCodeExitCaption));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Command code 1 returns early, so its state is never changed by this view; every
            // other code is handled by the base view.
            switch(command.CommandCode)
            {
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
    	    }
        }

        /// <summary>
        /// The getter casts the base handler, so a non-null handler of another type throws
        /// InvalidCastException.
        /// </summary>
        public new IExportEntryFormatOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IExportEntryFormatOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ExportEntryFormat orginal, ExportEntryFormat current, ExportEntryFormat stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;

			// Each version is tagged with its role so rows can be told apart once bound.
			Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.OptimisticConcurrencyState.Orginal;
			Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.OptimisticConcurrencyState.Current;
			Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.OptimisticConcurrencyState.Stored;

			// The grid gets exactly three rows, in the order original, current, stored.
			DataSource = new List<ExportEntryFormat> { (ExportEntryFormat)Orginal, (ExportEntryFormat)Current, (ExportEntryFormat)Stored };
			ControlsAreFiled = true;
		}

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnDelimiterCaption { get; set; }
        public string GridColumnDateTimeFormatCaption { get; set; }
        public string GridColumnEventTypeCodeEntryCaption { get; set; }
        public string GridColumnEventTypeCodeExitCaption { get; set; }
        
	}
}
