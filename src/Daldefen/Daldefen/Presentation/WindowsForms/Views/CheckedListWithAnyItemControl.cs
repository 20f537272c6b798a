/*
 * Shows a DevExpress grid of checkable entities with a synthetic "any" row that Fill inserts at
 * index 0 with ID -1. The grid event handlers keep the any row and the ordinary rows consistent.
 * Checking an ordinary row clears the any row, and unchecking the last checked row sets it again.
 * Checkbox clicks are posted at once through the active editor, so CellValueChanged runs on every
 * click. EditValue and GetCheckedItemsText read the result. RollbackChanges needs
 * SaveCurrentDataSourceState to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	public class CheckedListWithAnyItemControl : XtraUserControl
	{
		/// <summary>
		/// ID given to the synthetic any row; real entities sharing -1 would be mistaken for it in
		/// every handler and in EditValue.
		/// </summary>
		public const int AnyItemID = -1;

		/// <summary>
		/// Editor captured in GridViewShownEditor so GridViewHiddenEditor can detach the same
		/// instance.
		/// </summary>
		private BaseEdit _gridViewActiveEditor;
		private BindingList<CheckableEntity> _dataSource;
		/// <summary>
		/// Snapshot taken by SaveCurrentDataSourceState and restored by RollbackChanges; null until
		/// the first save.
		/// </summary>
		private BindingList<CheckableEntity> _dataSourceClone;
		/// <summary>
		/// Reference to the row at index 0 of _dataSource; RollbackChanges re-points it after
		/// rebuilding the list.
		/// </summary>
		private CheckableEntity _anyItem;

		private GridControl gridControl;
		private GridView gridView;
		private GridColumn gridColumnIsChecked;
		private GridColumn gridColumnID;
		private LayoutControl layoutControl1;
		private SimpleButton btnSelectAll;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem emptySpaceItem1;
		private SimpleButton btnUnselectAll;
		private LayoutControlItem layoutControlItem3;
		private GridColumn gridColumnName;
		private IContainer components = null;

		public CheckedListWithAnyItemControl()
		{
			InitializeComponent();
			SetGridViewEventHandlers();
		}

		private void SetGridViewEventHandlers()
		{
			gridView.ShownEditor += GridViewShownEditor;
			gridView.HiddenEditor += GridViewHiddenEditor;
			gridView.CustomColumnDisplayText += GridViewCustomColumnDisplayText;
			gridView.RowCellStyle += GridViewRowCellStyle;
			gridView.CellValueChanged += GridViewCellValueChanged;
			gridView.ShowingEditor += ShowingEditor;
		}
		/// <summary>
		/// Blocks editing the any row while it is checked, so it can only be cleared by checking
		/// another row.
		/// </summary>
		private void ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GridView sourceView = sender as GridView;
			CheckableEntity row = sourceView.GetRow(sourceView.FocusedRowHandle) as CheckableEntity;
			if (row != null && row.ID == AnyItemID && row.IsChecked == true)
				e.Cancel = true;
		}
		private void GridViewShownEditor(object sender, EventArgs e)
		{
			_gridViewActiveEditor = gridView.ActiveEditor;
			_gridViewActiveEditor.EditValueChanged += ActiveEditorEditValueChanged;
		}

		private void GridViewHiddenEditor(object sender, EventArgs e)
		{
			_gridViewActiveEditor.EditValueChanged -= ActiveEditorEditValueChanged;
		}

		/// <summary>
		/// Fills the empty cell of a row with no list-source index, such as the auto-filter row,
		/// with SearchText as a placeholder.
		/// </summary>
		private void GridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex == GridControl.InvalidRowHandle && e.DisplayText == string.Empty)
			{
				e.DisplayText = SearchText;
			}
		}

		private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle == GridControl.AutoFilterRowHandle)
			{
				e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
				e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
				e.Appearance.ForeColor = Color.Black;
				e.Appearance.BackColor = Color.LightGray;
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
			}
			else
			{
				// Rows of type DeletableCheckableEntity flagged Deleted are drawn struck out in
				// grey; other rows keep default styling.
				DeletableCheckableEntity row = gridView.GetRow(e.RowHandle) as DeletableCheckableEntity;
				if (row != null && row.Deleted)
				{
					e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
					e.Appearance.ForeColor = Color.FromArgb(255, 102, 102, 102);
				}
			}
		}

		/// <summary>
		/// Posting on every edit value change commits the checkbox immediately instead of waiting
		/// for focus to leave the cell.
		/// </summary>
		private void ActiveEditorEditValueChanged(object sender, EventArgs e)
		{
			gridView.PostEditor();
		}

		/// <summary>
		/// The branches are ordered. Example: with four entities plus the any row (5 rows),
		/// checking the fourth entity gives 4 checked == 5 - 1, so SelectAll runs and asks about
		/// switching to any.
		/// </summary>
		private void GridViewCellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			CheckableEntity row = (CheckableEntity)gridView.GetRow(e.RowHandle);
			if (row == null)
				return;
			if (row == _anyItem)
			{
				if (row.IsChecked == true)
					SelectAnyItem();
				_dataSource.ResetBindings();
			}
			else if (row.IsChecked == true && _anyItem.IsChecked == true)
			{
				_anyItem.IsChecked = false;
				_dataSource.ResetBindings();
			}
			else if (row.IsChecked == false && GetCountOfCheckedItems() == 0)
			{
				_anyItem.IsChecked = true;
				_dataSource.ResetBindings();
			}
			else if (GetCountOfCheckedItems() == _dataSource.Count - 1)
				SelectAll();

		}

		/// <summary>
		/// Includes the any row in the count.
		/// </summary>
		private int GetCountOfCheckedItems()
		{
			return _dataSource.Count(item => item.IsChecked);
		}

		private void BtnSelectAllClick(object sender, EventArgs e)
		{
			SelectAll();
		}

		private void BtnUnselectAllClick(object sender, EventArgs e)
		{
			UnselectAll();
		}

		/// <summary>
		/// Comma-joined IDs of checked rows, e.g. "3,7". Returns an empty string when not filled or
		/// when any is checked.
		/// </summary>
		public string EditValue => (_dataSource == null || _anyItem.IsChecked == true) ? string.Empty : string.Join(",", GetCheckedItemsIds());

		private IEnumerable<int> GetCheckedItemsIds()
		{
			return from item in _dataSource
				   where item.IsChecked == true
				   select item.ID;
		}

		public void Fill(IList<CheckableEntity> entities)
		{
			// Mutates the caller's list by inserting the any row at index 0.
			AddAnyItem(entities);
			_dataSource = new BindingList<CheckableEntity>(entities);
			gridControl.DataSource = _dataSource;
			// A count of 1 means only the any row exists (empty input), so its checkbox and both
			// buttons are disabled.
			if (entities.Count == 1)
				DisableAnyItemAndButtons();
		}

		private void AddAnyItem(IList<CheckableEntity> entities)
		{
			// The any row starts checked only if no entity is checked; an empty list also yields
			// true.
			bool defaultIsCheckedValue = entities.All(entity => entity.IsChecked == false);
			_anyItem = CreateAnyItem(defaultIsCheckedValue);
			entities.Insert(0, _anyItem);
		}

		private CheckableEntity CreateAnyItem(bool isChecked)
		{
			return new CheckableEntity
			{
				ID = AnyItemID,
				Name = AnyText,
				IsChecked = isChecked
			};
		}

		private void DisableAnyItemAndButtons()
		{
			gridColumnIsChecked.OptionsColumn.AllowEdit = false;
			btnSelectAll.Enabled = false;
			btnUnselectAll.Enabled = false;
		}

		public string GetCheckedItemsText()
		{
			if (_dataSource == null)
			{
				return string.Empty;
			}
			else if (_anyItem.IsChecked == true)
			{
				return AnyText;
			}
			else
			{
				IList<string> checkedText = GetCheckedItemsNames();
				return string.Join(", ", checkedText);
			}
		}

		private IList<string> GetCheckedItemsNames()
		{
			return _dataSource.Where(checkableEntity => checkableEntity.IsChecked).Select(checkableEntity => checkableEntity.Name).ToList();
		}

		public void SaveCurrentDataSourceState()
		{
			_dataSourceClone = _dataSource.Clone();
		}

		/// <summary>
		/// Throws if no snapshot was saved.
		/// </summary>
		public void RollbackChanges()
		{
			if (_dataSourceClone == null)
				throw new Exception("Data source need to be saved first in order to use this method.");

			_dataSource.Clear();
			// The live list is rebuilt from a clone of the snapshot, not from the snapshot's own
			// items.
			_dataSourceClone.Clone().ForEach(item => _dataSource.Add(item));
			_anyItem = _dataSource[0];
			_dataSource.ResetBindings();
		}

		/// <summary>
		/// Works through grid selection, so only rows visible under the current filter get checked.
		/// </summary>
		private void SelectAll()
		{
			gridView.OptionsSelection.MultiSelect = true;
			gridView.SelectAll();
			foreach (int rowHandle in gridView.GetSelectedRows())
			{
				CheckableEntity row = gridView.GetRow(rowHandle) as CheckableEntity;
				row.IsChecked = true;
			}
			// When every row including any is now checked, the user chooses between the any state
			// and keeping the explicit list.
			if (GetCountOfCheckedItems() == _dataSource.Count)
			{
				if (ShowAllowSwitchToAnyValue() == DialogResult.Yes)
				{
					SelectAnyItem();
				}
				else
				{
					_anyItem.IsChecked = false;
				}

				gridView.OptionsSelection.MultiSelect = false;
				_dataSource.ResetBindings();
			}
			else
			{
				// Exactly one row is left unchecked here. A No answer leaves the any row's flag as
				// it was.
				if (GetCountOfCheckedItems() == _dataSource.Count - 1)
				{
					if (ShowAllowSwitchToAnyValue() == DialogResult.Yes)
					{
						SelectAnyItem();
					}
				}
				else
				{
					_anyItem.IsChecked = false;
				}
				gridView.OptionsSelection.MultiSelect = false;
				_dataSource.ResetBindings();
			}
		}

		/// <summary>
		/// Clears the filter so the any row, now the sole checked row, is visible.
		/// </summary>
		private void SelectAnyItem()
		{
			_dataSource.ForEach(item => item.IsChecked = false);
			_anyItem.IsChecked = true;
			ClearFilter();
		}

		private DialogResult ShowAllowSwitchToAnyValue()
		{
			return XtraMessageBox.Show(SwitchToAnyQuestion, QuestionSwitchToAnyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
		}
		/// <summary>
		/// Unchecks every visible row but sets the any row if it is visible.
		/// </summary>
		private void UnselectAll()
		{
			gridView.OptionsSelection.MultiSelect = true;
			gridView.SelectAll();
			foreach (int rowHandle in gridView.GetSelectedRows())
			{
				CheckableEntity row = gridView.GetRow(rowHandle) as CheckableEntity;
				row.IsChecked = (row == _anyItem);
			}
			// If the any row was filtered out, nothing is checked now; it is forced on and the
			// filter cleared.
			if (_dataSource.Count(item => item.IsChecked == true) == 0)
			{
				_anyItem.IsChecked = true;
				ClearFilter();
			}
			gridView.OptionsSelection.MultiSelect = false;
			_dataSource.ResetBindings();
		}

		private void ClearFilter()
		{
			gridView.ClearColumnsFilter();
		}

		/// <summary>
		/// Detaches the grid first. Afterwards EditValue and GetCheckedItemsText return empty
		/// strings until Fill is called again.
		/// </summary>
		public void Clear()
		{
			gridControl.DataSource = null;
			if (_dataSource != null)
			{
				_dataSource.Clear();
				_dataSource = null;
			}
			if (_dataSourceClone != null)
			{
				_dataSourceClone.Clear();
				_dataSourceClone = null;
			}
		}
		public string ButtonSelectAllText
		{
			set
			{
				btnSelectAll.Text = value;
			}
		}

		public string ButtonUnselectAllText
		{
			set
			{
				btnUnselectAll.Text = value;
			}
		}

		/// <summary>
		/// Display strings are set-only for callers and read internally for the placeholder, any
		/// row name and dialog.
		/// </summary>
		public string SearchText { private get; set; }

		public string AnyText { private get; set; }
		public string SwitchToAnyQuestion { private get; set; }
		public string QuestionSwitchToAnyTitle { private get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The ID column is bound but never made visible. The Name column's auto-filter matches
		/// substrings.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridControl = new GridControl();
			this.gridView = new GridView();
			this.gridColumnIsChecked = new GridColumn();
			this.gridColumnID = new GridColumn();
			this.gridColumnName = new GridColumn();
			this.layoutControl1 = new LayoutControl();
			this.btnUnselectAll = new SimpleButton();
			this.btnSelectAll = new SimpleButton();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControlItem3 = new LayoutControlItem();
			((ISupportInitialize)(this.gridControl)).BeginInit();
			((ISupportInitialize)(this.gridView)).BeginInit();
			((ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.Location = new Point(2, 28);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new Size(396, 170);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new GridColumn[] {
			this.gridColumnIsChecked,
			this.gridColumnID,
			this.gridColumnName});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			// 
			// gridColumnIsChecked
			// 
			this.gridColumnIsChecked.FieldName = "IsChecked";
			this.gridColumnIsChecked.Name = "gridColumnIsChecked";
			this.gridColumnIsChecked.OptionsColumn.FixedWidth = true;
			this.gridColumnIsChecked.OptionsColumn.ShowCaption = false;
			this.gridColumnIsChecked.Visible = true;
			this.gridColumnIsChecked.VisibleIndex = 0;
			this.gridColumnIsChecked.Width = 20;
			// 
			// gridColumnID
			// 
			this.gridColumnID.Caption = "ID";
			this.gridColumnID.FieldName = "ID";
			this.gridColumnID.Name = "gridColumnID";
			this.gridColumnID.OptionsColumn.AllowEdit = false;
			this.gridColumnID.OptionsColumn.AllowFocus = false;
			this.gridColumnID.OptionsColumn.FixedWidth = true;
			// 
			// gridColumnName
			// 
			this.gridColumnName.Caption = "Nazwa";
			this.gridColumnName.FieldName = "Name";
			this.gridColumnName.Name = "gridColumnName";
			this.gridColumnName.OptionsColumn.AllowEdit = false;
			this.gridColumnName.OptionsColumn.AllowFocus = false;
			this.gridColumnName.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			this.gridColumnName.Visible = true;
			this.gridColumnName.VisibleIndex = 1;
			this.gridColumnName.Width = 299;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnUnselectAll);
			this.layoutControl1.Controls.Add(this.btnSelectAll);
			this.layoutControl1.Controls.Add(this.gridControl);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(400, 200);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnUnselectAll
			// 
			this.btnUnselectAll.Location = new Point(92, 2);
			this.btnUnselectAll.Name = "btnUnselectAll";
			this.btnUnselectAll.Size = new Size(86, 22);
			this.btnUnselectAll.StyleController = this.layoutControl1;
			this.btnUnselectAll.TabIndex = 5;
			this.btnUnselectAll.Text = "Unselect all";
			this.btnUnselectAll.Click += new EventHandler(this.BtnUnselectAllClick);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new Point(2, 2);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new Size(86, 22);
			this.btnSelectAll.StyleController = this.layoutControl1;
			this.btnSelectAll.TabIndex = 4;
			this.btnSelectAll.Text = "Select all";
			this.btnSelectAll.Click += new EventHandler(this.BtnSelectAllClick);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.emptySpaceItem1,
			this.layoutControlItem3});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new Size(400, 200);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new Point(0, 26);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(400, 174);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btnSelectAll;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(90, 26);
			this.layoutControlItem2.Text = "layoutControlItem2";
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(180, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(220, 26);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.btnUnselectAll;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new Point(90, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(90, 26);
			this.layoutControlItem3.Text = "layoutControlItem3";
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextToControlDistance = 0;
			this.layoutControlItem3.TextVisible = false;
			// 
			// CheckedListWithAnyItemControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "CheckedListWithAnyItemControl";
			this.Size = new Size(400, 200);
			((ISupportInitialize)(this.gridControl)).EndInit();
			((ISupportInitialize)(this.gridView)).EndInit();
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
