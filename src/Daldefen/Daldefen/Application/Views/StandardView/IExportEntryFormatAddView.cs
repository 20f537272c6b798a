/*
 * Add screen for export entry formats: the presenter pushes defaults and pick lists in, then reads
 * the entered fields back through getters. Captions arrive through write-only setters, the shared
 * ones through IExportEntryFormatLabels. Three item lists split format items into primary,
 * secondary and selected sets, and FormatItems returns the items as a collection.
 */
using System.Collections;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatAddView : IAddView, IExportEntryFormatLabels
    {
        /// <summary>
        /// Hides the base EventsHandler with a narrower type, so a caller holding the view as
        /// IAddView reaches the base member instead.
        /// </summary>
        new IExportEntryFormatAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(ExportEntryFormat exportEntryFormat);
        /// <summary>
        /// Both lists are untyped IList, so the caller decides their element types.
        /// </summary>
        void FillLists(IList dataSourceTypes, IList paddingModes);
        void FillSecondaryList(IList<ExportEntryFormatItem> items);
        void FillPrimaryList(IList<ExportEntryFormatItem> items);
        void FillSelectedList(IList<ExportEntryFormatItem> items);
        string ObjectName { get; }
        string Description { get; }
        string Delimiter { get; }
        /// <summary>
        /// DataSourceType and DaldefenNumberPaddingMode come back as byte codes, not enum values.
        /// </summary>
        byte DataSourceType { get; }
        string DateTimeFormat { get; }
        string EventTypeCodeEntry { get; }
        string EventTypeCodeExit { get; }
        byte DaldefenNumberPaddingMode { get; }
        int DaldefenNumberLength { get; }
        string CustomText { get; }
        int TerminalNameLength { get; }
        int RowCounterStart { get; }
        ICollection<ExportEntryFormatItem> FormatItems { get; }
        string ShowDesignerBarButtonText { set; }
        string LabelExampleRow { set; }
        string LabelListParameters { set; }
        string LabelListSelectedParameters { set; }
    }
}
