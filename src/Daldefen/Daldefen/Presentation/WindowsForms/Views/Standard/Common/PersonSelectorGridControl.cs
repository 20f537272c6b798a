/*
 * A user control that lists people in a grid with a checkbox per row and buttons to tick or untick
 * them all. FillControls copies the given entities into a BindingList bound to the grid, and
 * checkbox edits are posted to those row objects as soon as the editor value changes.
 * SaveCurrentDataSourceState takes a copy of the list and RollbackChanges restores from it, so a
 * snapshot must be saved before the user edits for a rollback to undo them. The ticked rows are
 * read back as objects or as one comma-joined name string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    /// <summary>
    /// Darbuotojų pasirinkimo valdymo elementas
    /// </summary>
    public partial class PersonSelectorGridControl : XtraUserControl
    {
        /// <summary>
        /// Holds the editor opened in ShownEditor so that HiddenEditor unsubscribes from the same
        /// instance it subscribed to.
        /// </summary>
        private BaseEdit _gridViewActiveEditor;

        /// <summary>
        /// Bound to the grid; stays null until FillControls runs, which is why most readers below
        /// check for null.
        /// </summary>
        private BindingList<PersonSelectorDto> _dataSource;
        /// <summary>
        /// Holds separate copies, so ticking rows in the grid after saving does not change the
        /// snapshot.
        /// </summary>
        private BindingList<PersonSelectorDto> _dataSourceClone;

        /// <summary>
        /// Teksto laukelyje rodomas pranešimas atveju kai nėra pasirinktas joks subjektas
        /// </summary>
        public string NoEntitiesCheckedText { get; set; } = string.Empty;

        public PersonSelectorGridControl()
        {
            // Must run before the handlers below are attached, because it creates gridView1.
            InitializeComponent();
            Localize();
            gridView1.ShownEditor += GridViewShownEditor;
            gridView1.HiddenEditor += GridViewHiddenEditor;
            gridView1.CustomColumnDisplayText += GridViewCustomColumnDisplayText;
            gridView1.RowCellStyle += GridViewRowCellStyle;
            gridView1.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
            gridView1.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;
            // Keeps the selection appearance when the grid loses focus.
            gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
        }

        private void Localize()
        {
            columnDaldefenID.Caption = EmployeeListViewLocalization.GridColumnDaldefenIDCaption;
            columnFirstName.Caption = EmployeeListViewLocalization.GridColumnFirstNameCaption;
            columnLastName.Caption = EmployeeListViewLocalization.GridColumnLastNameCaption;
            columnGroupName.Caption = EmployeeListViewLocalization.GridColumnGroupCaption;
            btnSelectAll.Text = BaseSelectorLocalization.ButtonSelectAllText;
            btnUnselectAll.Text = BaseSelectorLocalization.ButtonUnselectAllText;
        }

        /// <summary>
        /// Each time the grid opens an in-place editor, such as the checkbox, its value changes are
        /// hooked so they reach the row immediately.
        /// </summary>
        private void GridViewShownEditor(object sender, EventArgs e)
        {
            _gridViewActiveEditor = gridView1.ActiveEditor;
            _gridViewActiveEditor.EditValueChanged += ActiveEditorEditValueChanged;
        }

        private void GridViewHiddenEditor(object sender, EventArgs e)
        {
            _gridViewActiveEditor.EditValueChanged -= ActiveEditorEditValueChanged;
        }

        private void GridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // For a cell with no list-source row (index int.MinValue) and empty text, SearchText
            // is shown instead.
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = SearchText;
            }
        }

        private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the auto-filter row is restyled; every other row keeps the default look.
            if (e.RowHandle != GridControl.AutoFilterRowHandle)
                return;
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            // Builds a new italic font from the cell's current font rather than changing the
            // shared one.
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
        }

        private void ActiveEditorEditValueChanged(object sender, EventArgs e)
        {
            // Writes the editor value into the row object at once, so IsChecked is current even
            // while the checkbox cell stays focused.
            gridView1.PostEditor();
        }

        /// <summary>
        /// Each entity is copied into a new DTO, so ticks in the grid never change the caller's
        /// objects; a previous list is replaced, and an existing snapshot is kept.
        /// </summary>
        public void FillControls(IList<PersonSelectorDto> entities)
        {
            _dataSource = new BindingList<PersonSelectorDto>();
            foreach (var entity in entities)
            {
                _dataSource.Add(new PersonSelectorDto(entity.ID, entity.DaldefenID, entity.Name, entity.FirstName, entity.LastName, entity.GroupName, entity.IsChecked));
            }
            gridControl.DataSource = _dataSource;
        }

        /// <summary>
        /// With names Ann and Bob checked, Aggregate builds "Ann,Bob," and RemoveLastCharacter is
        /// applied to that result; with no checked rows NoEntitiesCheckedText is returned, which is
        /// empty by default.
        /// </summary>
        public string GetCheckedEntitiesText()
        {
            var checkedEntities = GetCheckedCheckableEntities();
            return checkedEntities.Empty()
                       ? NoEntitiesCheckedText
                       : checkedEntities.Select(entity => entity.Name).
                               Aggregate(string.Empty, (str, name) => str + name + ",").RemoveLastCharacter();
        }

        /// <summary>
        /// Returns a new list each call, empty when no data has been loaded.
        /// </summary>
        private IList<PersonSelectorDto> GetCheckedCheckableEntities()
        {
            return _dataSource == null ?
                new List<PersonSelectorDto>() :
                _dataSource.Where(checkableEntity => checkableEntity.IsChecked).ToList();
        }

        public IList<PersonSelectorDto> GetCheckedNamedEntities()
        {
            return _dataSource == null ?
                new List<PersonSelectorDto>() :
                _dataSource.Where(w => w.IsChecked).ToList();
        }

        /// <summary>
        /// Ticks the rows whose ID appears in ids, ignores IDs that match no row and never unticks
        /// others; it expects FillControls to have run.
        /// </summary>
        public void SelectItems(int[] ids)
        {
            _dataSource
                .Where(w => ids.Contains(w.ID))
                .ForEach(f => f.IsChecked = true);
            // Refreshes the grid so the newly set ticks appear.
            _dataSource.ResetBindings();
            gridView1.PostEditor();
        }

        public void SaveCurrentDataSourceState()
        {
            // The snapshot is replaced even when there is no data, so a later rollback then leaves
            // an empty list.
            _dataSourceClone = new BindingList<PersonSelectorDto>();
            if (_dataSource == null)
                return;
            foreach (var entity in _dataSource)
            {
                _dataSourceClone.Add(new PersonSelectorDto(entity.ID, entity.DaldefenID, entity.Name, entity.FirstName, entity.LastName, entity.GroupName, entity.IsChecked));
            }
        }

        /// <summary>
        /// Puts back copies of the snapshot objects, so a second rollback after more ticking
        /// still returns the saved state. With no snapshot the list is just emptied.
        /// </summary>
        public void RollbackChanges()
        {
            // Clears the list in place rather than replacing it, so the grid stays bound to the
            // same BindingList instance.
            _dataSource?.Clear();
            var dataSourceClone = _dataSourceClone;
            dataSourceClone?.ForEach(item => _dataSource.Add(new PersonSelectorDto(item.ID, item.DaldefenID, item.Name, item.FirstName, item.LastName, item.GroupName, item.IsChecked)));
            _dataSource?.ResetBindings();
        }

        #region SelectAll/UnselectAll

        private void BtnSelectAllClick(object sender, EventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// Pažymi visus grido eilutėse esančius checkbox`us
        /// </summary>
        public void SelectAll()
        {
            // GridView.SelectAll needs MultiSelect on, so it is switched on only for this loop and
            // turned off again afterwards.
            gridView1.OptionsSelection.MultiSelect = true;

            gridView1.SelectAll();
            foreach (int rowHandle in gridView1.GetSelectedRows())
            {
                // The as cast with a null check skips any handle whose row is not a
                // PersonSelectorDto.
                PersonSelectorDto dataSource = gridView1.GetRow(rowHandle) as PersonSelectorDto;
                if (dataSource != null) dataSource.IsChecked = true;
            }
            gridView1.OptionsSelection.MultiSelect = false;

            // The ticks were set on the objects directly, so the bindings are reset for the grid
            // to redraw them.
            _dataSource?.ResetBindings();
        }

        private void BtnUnselectAllClick(object sender, EventArgs e)
        {
            UnselectAll();
        }

        /// <summary>
        /// Nuima pažymėjimą visus grido eilutėse esančius checkbox`us
        /// </summary>
        public void UnselectAll()
        {
            // Same pattern as SelectAll, but it clears IsChecked on each selected row.
            gridView1.OptionsSelection.MultiSelect = true;

            gridView1.SelectAll();
            foreach (int rowHandle in gridView1.GetSelectedRows())
            {
                PersonSelectorDto dataSource = gridView1.GetRow(rowHandle) as PersonSelectorDto;
                if (dataSource != null) dataSource.IsChecked = false;
            }
            gridView1.OptionsSelection.MultiSelect = false;

            _dataSource?.ResetBindings();
        }

        #endregion

        #region Getters&Setters

        /// <summary>
        /// Exposes the view so a containing form can configure the grid further.
        /// </summary>
        public GridView GridView => gridView1;

        /// <summary>
        /// Gridžo paieškos filtre įvestas tekstas
        /// </summary>
        public string SearchText { get; set; }

        #endregion
    }
}
