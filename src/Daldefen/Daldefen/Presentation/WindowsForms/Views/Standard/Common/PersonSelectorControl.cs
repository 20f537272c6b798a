/*
 * A drop-down person picker: a popup editor opens a container that hosts a checkable person grid,
 * and the editor text shows a summary of the checked entries. Opening the popup restores the
 * grid's last scroll row and snapshots the grid's data state. Closing it saves the scroll row,
 * then either writes the new summary text (normal close) or rolls the grid back to that snapshot.
 * Callers fill the grid with FillObjects, pre-check entries with SelectItems, and read checked IDs
 * from SelectedObjectsIdentifiers.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;
	using Dratara.Presentation.WindowsForms.Core;

	/// <summary>
	/// Represents the control for selecting users.
	/// </summary>
    public class PersonSelectorControl : XtraUserControl
    {

        #region Fields

        /// <summary>
        /// Top visible grid row carried between popup openings; it starts at 0, so the first
        /// opening shows the top of the list.
        /// </summary>
        private int _lastTopRowIndex;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem itemPersons;
        private PersonSelectorGridControl _personSelectorGridControl;
        private PopupContainerControl popupContainerControl1;
        internal LayoutControlItem itemSelectObjects;
        public PopupContainerEditOKButton popupSelectObjects;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initilizes the new instance of the <see cref="PersonSelectorControl"/>
        /// </summary>
        public PersonSelectorControl()
        {
            InitializeComponent();

            // Replaces the designer's 400-pixel minimum width with the editor's actual width, so
            // the popup is at least as wide as the editor and 300 pixels tall.
            popupSelectObjects.Properties.PopupFormMinSize = new System.Drawing.Size(this.popupSelectObjects.Width, 300);

            popupSelectObjects.Popup += this.PopupSelectObjectsPopup;
            popupSelectObjects.Closed += this.PopupSelectObjectsClosed;
        }


        #endregion

        #region Methods

        private void PopupSelectObjectsPopup(object sender, EventArgs e)
        {
            this.RestoreVerticalScrollPosition();
            // A snapshot is taken on every opening, so a cancel undoes only the check changes made
            // during this opening.
            _personSelectorGridControl.SaveCurrentDataSourceState();
        }


        private void PopupSelectObjectsClosed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Saved before the close mode is checked, so the scroll position is kept whether the
            // popup is accepted or cancelled.
            this.SaveVerticalScrollPosition();

            // Any close mode other than Normal is treated as a cancel and reverts the grid to the
            // snapshot taken on popup.
            if (e.CloseMode == PopupCloseMode.Normal)
                this.popupSelectObjects.Text = this._personSelectorGridControl.GetCheckedEntitiesText();
            else
                _personSelectorGridControl.RollbackChanges();
        }


        private void RestoreVerticalScrollPosition()
        {
            _personSelectorGridControl.GridView.TopRowIndex = _lastTopRowIndex;
        }


        private void SaveVerticalScrollPosition()
        {
            _lastTopRowIndex = _personSelectorGridControl.GridView.TopRowIndex;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Gets the checked user ids.
        /// </summary>
        public Int32[] SelectedObjectsIdentifiers
        {
            get
            {
                // IDs come in the order the grid returns its checked entities; the result is an
                // empty array when nothing is checked.
                return _personSelectorGridControl.GetCheckedNamedEntities().Select(
                    entity => entity.ID).ToArray<Int32>();
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Fills the control's grid with the specified users.
        /// </summary>
        /// <param name="objects">The users to fill.</param>
        public void FillObjects(IList<PersonSelectorDto> objects)
        {
            _personSelectorGridControl.FillControls(objects);
        }

        /// <summary>
        /// Checked specified users.
        /// </summary>
        /// <param name="ids">Identifiers of the users to select.</param>
        public void SelectItems(Int32[] ids)
        {
            _personSelectorGridControl.SelectItems(ids);
            // The text is refreshed here because checking items from code does not pass through
            // the Closed handler.
            this.popupSelectObjects.Text = _personSelectorGridControl.GetCheckedEntitiesText();
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.itemPersons = new LayoutControlItem();
            this.popupContainerControl1 = new PopupContainerControl();
            this._personSelectorGridControl = new PersonSelectorGridControl();
            this.popupSelectObjects = new PopupContainerEditOKButton();
            this.itemSelectObjects = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupSelectObjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.popupContainerControl1);
            this.layoutControl1.Controls.Add(this.popupSelectObjects);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(719, 53, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(376, 162);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.itemSelectObjects});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(376, 162);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemPersons
            // 
            this.itemPersons.CustomizationFormText = "itemPersons";
            this.itemPersons.Location = new System.Drawing.Point(87, 0);
            this.itemPersons.Name = "itemPersons";
            this.itemPersons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPersons.Size = new System.Drawing.Size(91, 23);
            this.itemPersons.TextSize = new System.Drawing.Size(0, 0);
            this.itemPersons.TextVisible = false;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this._personSelectorGridControl);
            this.popupContainerControl1.Location = new System.Drawing.Point(114, 39);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 100);
            this.popupContainerControl1.TabIndex = 32;
            // 
            // _personSelectorGridControl
            // 
            this._personSelectorGridControl.Dock = DockStyle.Fill;
            this._personSelectorGridControl.Location = new System.Drawing.Point(0, 0);
            this._personSelectorGridControl.Name = "_personSelectorGridControl";
            this._personSelectorGridControl.NoEntitiesCheckedText = "";
            this._personSelectorGridControl.SearchText = null;
            this._personSelectorGridControl.Size = new System.Drawing.Size(200, 100);
            this._personSelectorGridControl.TabIndex = 0;
            // 
            // popupSelectObjects
            // 
            this.popupSelectObjects.EditValue = "";
            this.popupSelectObjects.Location = new System.Drawing.Point(0, 0);
            this.popupSelectObjects.Name = "popupSelectObjects";
            this.popupSelectObjects.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupSelectObjects.Properties.PopupControl = this.popupContainerControl1;
            this.popupSelectObjects.Properties.PopupFormMinSize = new System.Drawing.Size(400, 300);
            this.popupSelectObjects.Size = new System.Drawing.Size(376, 20);
            this.popupSelectObjects.StyleController = this.layoutControl1;
            this.popupSelectObjects.TabIndex = 30;
            this.popupSelectObjects.Tag = "Users";
            // 
            // itemSelectObjects
            // 
            this.itemSelectObjects.Control = this.popupSelectObjects;
            this.itemSelectObjects.Location = new System.Drawing.Point(0, 0);
            this.itemSelectObjects.Name = "itemSelectObjects";
            this.itemSelectObjects.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.itemSelectObjects.Size = new System.Drawing.Size(376, 162);
            this.itemSelectObjects.TextSize = new System.Drawing.Size(0, 0);
            this.itemSelectObjects.TextVisible = false;
            // 
            // PersonSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PersonSelectorControl";
            this.Size = new System.Drawing.Size(376, 162);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupSelectObjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }

    /// <summary>
    /// Row data for the grid: the ID, display name and checked state go to the base type, and the
    /// other values are stored here.
    /// </summary>
    public class PersonSelectorDto : BaseMultipleSelectorDto
    {

        public PersonSelectorDto(Int32 id, String daldefenId, String name, String firstName, String lastName, String groupName, Boolean isChecked
        ) : base(id, name, isChecked)
        {
            this.DaldefenID = daldefenId;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.GroupName = groupName;
        }

        public String DaldefenID { get; set; }

        public String FirstName { get; set; }

        public String LastName { get; set; }

        public String GroupName { get; set; }

    }

}
