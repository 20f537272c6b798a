/*
 * Shows an employee's cards in a grid with columns for card number, factor type and description,
 * and adds an extra "add PIN" command to both the toolbar and the row popup menu. The presenter
 * fills the grid through FillControls, which binds an EmployeeCardCollection; later row updates,
 * additions and removals change that same collection so the grid follows them. A read-only flag
 * set by SetControlsAsDisabled blocks the toolbar, hides the popup items, ignores double-clicks
 * and keeps the add items disabled in SetCommandState. Card numbers whose factor type is the card
 * category are shown masked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{

    public class EmployeeCardListView : ListView, IEmployeeCardListView
    {
        public delegate void AddButtonClickDelegate();
        public event AddButtonClickDelegate AddButtonClickEventHandler;
        /// <summary>
        /// Toolbar and popup copies of the "add PIN" command; both are created in the constructor
        /// and both call OnShowAddPinViewCommand.
        /// </summary>
        private readonly BarItem _showAddPinViewToolbarItem;
        private readonly BarItem _barItemAddPIN;
        /// <summary>
        /// Null until FillControls runs, so the row-editing overrides below need FillControls to
        /// have been called first.
        /// </summary>
        private EmployeeCardCollection _employeeCardCollection;
        private bool _isReadOnlyWorkMode = false;
        private System.ComponentModel.IContainer components = null;

        #region IEmployeeCardListView Members

        public bool IsReadOnlyWorkMode
        {
            get { return _isReadOnlyWorkMode; }
        }
        public bool CanAdd { get; set; }
        public int MasterEmployeeId { get; set; }
        private RepositoryItemLookUpEdit _employeeAuthenticationFactorTypeRepository;
        /// <summary>
        /// Does nothing if called before InitGridColumns has created the lookup editor.
        /// </summary>
        public void SetEmployeeAuthenticationFactorTypeRepository(System.Data.DataTable employeeAuthenticationFactorTypes)
        {
            if (_employeeAuthenticationFactorTypeRepository != null)
                _employeeAuthenticationFactorTypeRepository.DataSource = employeeAuthenticationFactorTypes;
        }

        /// <summary>
        /// InitializeComponent runs first so the toolbar and popup menu exist before the PIN items
        /// are added to them; their captions stay empty until ButtonAddPinViewToolbarItem is set.
        /// </summary>
        public EmployeeCardListView()
        {
            InitializeComponent();
            _showAddPinViewToolbarItem = ListControlToolbar.AddBarButton("_showAddPinViewToolbarItem", string.Empty, 1,
                                          Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.credential_data_input_add_16x16,
                                          true, BarItemLinkAlignment.Left);
            this._showAddPinViewToolbarItem.ItemClick += _showAddPinViewToolbarItem_ItemClick;

            _barItemAddPIN = AddBarItemToPopUpMenu("_barItemAddPIN", string.Empty, 1,
                                                        Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.credential_data_input_add_16x16, false);
            _barItemAddPIN.ItemClick += _barItemAddPIN_ItemClick;
        }

        void _barItemAddPIN_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAddPinViewCommand();
        }

        public void AddButtonClickEventHandlerExecute()
        {
            if (AddButtonClickEventHandler != null) AddButtonClickEventHandler();
        }

        void _showAddPinViewToolbarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAddPinViewCommand();
        }

        /// <summary>
        /// Any add item that SetCommandState had enabled stays enabled until SetCommandState runs
        /// again, because that method is where the read-only flag is applied to those items.
        /// </summary>
        public void SetControlsAsDisabled()
        {
            _isReadOnlyWorkMode = true;
            ListControlToolbar.Enabled = false;
            foreach (BarItemLink ItemLink in popupMenu.ItemLinks)
            {
                ItemLink.Visible = false;
            }
        }

        /// <summary>
        /// Clears the flag and shows every popup link, but the add items stay in whatever enabled
        /// state they were last given until SetCommandState runs again.
        /// </summary>
        public void SetControlsAsEnabled()
        {
            _isReadOnlyWorkMode = false;
            ListControlToolbar.Enabled = true;
            foreach (BarItemLink ItemLink in popupMenu.ItemLinks)
            {
                ItemLink.Visible = true;
            }
        }

        /// <summary>
        /// A negative focused handle means no data row has focus (nothing focused, or a non-data
        /// row), so the method returns null.
        /// </summary>
        public EmployeeCard GetSelectedRow()
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                return (EmployeeCard)gridView.GetRow(gridView.FocusedRowHandle);
            }
            return null;
        }

        /// <summary>
        /// In read-only mode a double-click does nothing, so it cannot open the edit flow.
        /// </summary>
        public override void OnMouseDoubleClick()
        {
            if (!_isReadOnlyWorkMode) base.OnMouseDoubleClick();
        }

        public IView CurrentTabDetailsView { get { return this; } }

        #endregion

        /// <summary>
        /// The caption properties are read when this runs. The factor-type column shows names
        /// through the lookup editor, which maps each stored ID to its "Name" field.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("CardNumber", 1).Caption(GridColumnCardPinNumberCaption).Width(200));
            _employeeAuthenticationFactorTypeRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .NullText(GridColumnGroupNullText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFactorTypeCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("FactorTypeID", 2).Caption(GridColumnFactorTypeCaption).Width(200).RepositoryItem(_employeeAuthenticationFactorTypeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationFactorID", 2).Caption("ID").Width(80).Visible(false));
            AddColumnToGrid(GridControlHelper.CreateColumn("FactorTypeID", 2).Caption(GridColumnFactorTypeCaption).Width(80).Visible(false));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(600));
        }

        /// <summary>
        /// The report button is hidden on every call, whatever command is passed. Each case changes
        /// the buttons only when the base visibility setting for that button is Always. CloseModal
        /// is swallowed, and commands that match no case go to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            ReportButtonVisibility = BarItemVisibility.Never;

            switch (command.CommandCode)
            {
                case (short)CommandMenuStandard.Add: if (AddButtonVisibility == BarItemVisibility.Always)
                {
                    // The "&&" means these add items are enabled only outside read-only mode and
                    // only when commandState enables them.
                    ListControlToolbar.btnAdd.Enabled = !_isReadOnlyWorkMode && IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = !_isReadOnlyWorkMode && IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // Tag records whether the command state allows the action, ignoring read-only
                    // mode, while Enabled also takes read-only mode into account.
                    barAdd.Tag = commandState != CommandState.Disabled;
                    _showAddPinViewToolbarItem.Enabled = !_isReadOnlyWorkMode && IsEnabled(commandState);
                    _showAddPinViewToolbarItem.Visibility = IsVisible(commandState);
                    _barItemAddPIN.Enabled = !_isReadOnlyWorkMode && IsEnabled(commandState);
                    _barItemAddPIN.Visibility = IsVisible(commandState);
                }
                    break;

                case (short)CommandMenuStandard.Edit:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }
                    break;

                case (short)CommandMenuStandard.Delete:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }
                    break;

                case (short)CommandMenuStandard.CloseModal:
                    break;

                default: base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused card's ID, or -7000 when the focused row is not an EmployeeCard.
        /// </summary>
        public override object GetSelectedRowId()
        {
            EmployeeCard selectedCard = FocusedRow as EmployeeCard;
            return selectedCard != null ? selectedCard.ID : -7000;
        }

        /// <summary>
        /// Finds the stored card by ID and replaces it in place. Single throws if no card, or more
        /// than one card, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is EmployeeCard)) throw new ArgumentException("Invalid param type", "data");
            EmployeeCard cardData = data as EmployeeCard;
            _employeeCardCollection[_employeeCardCollection.IndexOf(_employeeCardCollection.Single(ap => ap.ID == cardData.ID))] = cardData;
        }

        /// <summary>
        /// MoveLast moves focus to the last grid row, where the card just appended is expected to
        /// appear.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EmployeeCard)) throw new ArgumentException("Invalid param type", "data");
            _employeeCardCollection.Add(data as EmployeeCard);
            MoveLast();
        }

        /// <summary>
        /// Raises the selection-changed notification after the removal so listeners see the row
        /// that now has focus.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _employeeCardCollection.Remove(FocusedRow as EmployeeCard);
            OnSelectedRowChanged();
        }

        /// <summary>
        /// Marks the card as Removed but keeps it in the list, then ResetBindings makes the grid
        /// redraw it in its new state. A focused row that is not a card throws here.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            EmployeeCard selectedCard = FocusedRow as EmployeeCard;
            selectedCard.State = Dratara.Daldefen.Domain.Enumerations.ObjectState.Removed;

            _employeeCardCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed version; the getter throws if the base handler is
        /// not an IEmployeeCardListViewEvents.
        /// </summary>
        public new IEmployeeCardListViewEvents EventsHandler
        {
            get { return (IEmployeeCardListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// ToList makes a new list, so adding to or removing from the bound collection does not
        /// change the caller's list.
        /// </summary>
        public void FillControls(IList<EmployeeCard> employeeCards)
        {
            _employeeCardCollection = new EmployeeCardCollection(employeeCards.ToList());
            DataSource = _employeeCardCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnShowAddPinViewCommand()
        {
            EventsHandler?.OnShowAddPinViewCommand();
        }

        [GridColumnCaption("Cards_List_GridColumn_CardNumber")]
        public string GridColumnCardPinNumberCaption { get; set; }

        /// <summary>
        /// Uses the same resource key as ButtonAddPinViewToolbarItem, and sets the base Add button
        /// caption instead of the PIN items.
        /// </summary>
        [ToolbarName("Cards_Toolbar_AddCard")]
        public string ButtonAddCardViewToolbarItem { set { this.AddButtonCaption = value; } }

        [GridColumnCaption("Cards_List_GridColumn_CardType")]
        public string GridColumnFactorTypeCaption { get; set; }

        [GridColumnCaption("Cards_List_GridColumn_Employee")]
        public string GridColumnGroupNullText { get; set; }

        [ToolbarName("Cards_Toolbar_AddCard")]
        public String ButtonAddPinViewToolbarItem
        {
            get { return _showAddPinViewToolbarItem.Caption; }
            // Sets one caption on both PIN items so the toolbar and popup entries match.
            set
            {
                _showAddPinViewToolbarItem.Caption = value;
                _barItemAddPIN.Caption = value;
            }
        }

        /// <summary>
        /// The display-text handler is attached only once the control loads.
        /// </summary>
        private void EmployeeCardListView_Load(object sender, EventArgs e)
        {
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
        }

        /// <summary>
        /// A negative ListSourceRowIndex means the row has no data-source record, so it is skipped.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0)
            {
                if (e.Column.FieldName == "CardNumber")
                {
                    object val = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "FactorTypeID");
                    // Both sides are compared as strings, so the boxed cell value matches whatever
                    // integer type it holds. For example, a FactorTypeID equal to
                    // (int)FactorTypeCategory.Card shows "********" in place of the number.
                    if (val != null && val.ToString() == ((int)FactorTypeCategory.Card).ToString())
                        e.DisplayText = "********";
                    else
                        e.DisplayText = e.DisplayText;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the designer sizes and appearances and subscribes the Load handler that attaches
        /// the card-number masking.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeCardListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(682, 28);
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(682, 439);
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(682, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeCardListView";
            this.Size = new System.Drawing.Size(682, 512);
            this.Load += new System.EventHandler(this.EmployeeCardListView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
