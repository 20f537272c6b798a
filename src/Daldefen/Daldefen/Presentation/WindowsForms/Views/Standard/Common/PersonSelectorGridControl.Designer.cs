namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    partial class PersonSelectorGridControl
    {
        /// <summary>
        /// Komponentas gridControl
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControl;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnUnselectAll;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn columnIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn columnID;
        private DevExpress.XtraGrid.Columns.GridColumn columnDaldefenID;
        private DevExpress.XtraGrid.Columns.GridColumn columnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn columnLastName;
        private DevExpress.XtraGrid.Columns.GridColumn columnGroupName;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designerio palaikymui reikalingas metodas - 
        /// metodo turinio nemodifikuokite naudodami kodo redaktorių.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            columnIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            columnID = new DevExpress.XtraGrid.Columns.GridColumn();
            columnDaldefenID = new DevExpress.XtraGrid.Columns.GridColumn();
            columnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            columnLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnUnselectAll = new DevExpress.XtraEditors.SimpleButton();
            btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            columnGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            //
            // gridControl
            //
            this.gridControl.Location = new System.Drawing.Point(2, 28);
            this.gridControl.MainView = gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(396, 170);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            //
            // gridView1
            //
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { columnIsChecked, columnID, columnDaldefenID, columnFirstName, columnLastName, columnGroupName });
            gridView1.GridControl = this.gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            //
            // columnIsChecked
            //
            columnIsChecked.FieldName = "IsChecked";
            columnIsChecked.Name = "columnIsChecked";
            columnIsChecked.OptionsColumn.FixedWidth = true;
            columnIsChecked.OptionsColumn.ShowCaption = false;
            columnIsChecked.Visible = true;
            columnIsChecked.VisibleIndex = 0;
            columnIsChecked.Width = 20;
            //
            // columnID
            //
            columnID.AppearanceCell.Options.UseTextOptions = true;
            columnID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            columnID.AppearanceHeader.Options.UseTextOptions = true;
            columnID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnID.Caption = "ID";
            columnID.FieldName = "ID";
            columnID.MaxWidth = 50;
            columnID.MinWidth = 50;
            columnID.Name = "columnID";
            columnID.OptionsColumn.AllowEdit = false;
            columnID.OptionsColumn.AllowFocus = false;
            columnID.OptionsColumn.FixedWidth = true;
            columnID.Width = 20;
            //
            // columnDaldefenID
            //
            columnDaldefenID.AppearanceHeader.Options.UseTextOptions = true;
            columnDaldefenID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnDaldefenID.Caption = "Daldefen ID";
            columnDaldefenID.FieldName = "DaldefenID";
            columnDaldefenID.Name = "columnDaldefenID";
            columnDaldefenID.OptionsColumn.AllowEdit = false;
            columnDaldefenID.OptionsColumn.AllowFocus = false;
            columnDaldefenID.Visible = true;
            columnDaldefenID.VisibleIndex = 1;
            columnDaldefenID.Width = 50;
            //
            // columnFirstName
            //
            columnFirstName.AppearanceHeader.Options.UseTextOptions = true;
            columnFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnFirstName.Caption = "First name";
            columnFirstName.FieldName = "FirstName";
            columnFirstName.Name = "columnFirstName";
            columnFirstName.OptionsColumn.AllowEdit = false;
            columnFirstName.OptionsColumn.AllowFocus = false;
            columnFirstName.Visible = true;
            columnFirstName.VisibleIndex = 2;
            //
            // columnLastName
            //
            columnLastName.AppearanceHeader.Options.UseTextOptions = true;
            columnLastName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnLastName.Caption = "Last name";
            columnLastName.FieldName = "LastName";
            columnLastName.Name = "columnLastName";
            columnLastName.OptionsColumn.AllowEdit = false;
            columnLastName.OptionsColumn.AllowFocus = false;
            columnLastName.Visible = true;
            columnLastName.VisibleIndex = 3;
            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(btnUnselectAll);
            layoutControl1.Controls.Add(btnSelectAll);
            layoutControl1.Controls.Add(this.gridControl);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(400, 200);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            //
            // btnUnselectAll
            //
            btnUnselectAll.Location = new System.Drawing.Point(106, 2);
            btnUnselectAll.MaximumSize = new System.Drawing.Size(100, 22);
            btnUnselectAll.MinimumSize = new System.Drawing.Size(100, 22);
            btnUnselectAll.Name = "btnUnselectAll";
            btnUnselectAll.Size = new System.Drawing.Size(100, 22);
            btnUnselectAll.StyleController = layoutControl1;
            btnUnselectAll.TabIndex = 5;
            btnUnselectAll.Text = "Unselect all";
            btnUnselectAll.Click += new System.EventHandler(BtnUnselectAllClick);
            //
            // btnSelectAll
            //
            btnSelectAll.Location = new System.Drawing.Point(2, 2);
            btnSelectAll.MaximumSize = new System.Drawing.Size(100, 22);
            btnSelectAll.MinimumSize = new System.Drawing.Size(100, 22);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(100, 22);
            btnSelectAll.StyleController = layoutControl1;
            btnSelectAll.TabIndex = 4;
            btnSelectAll.Text = "Select all";
            btnSelectAll.Click += new System.EventHandler(BtnSelectAllClick);
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, layoutControlItem3 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 200);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = this.gridControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(400, 174);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = btnSelectAll;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(104, 26);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(208, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(192, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem3
            //
            layoutControlItem3.Control = btnUnselectAll;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(104, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(104, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            //
            // columnGroupName
            //
            columnGroupName.AppearanceHeader.Options.UseTextOptions = true;
            columnGroupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            columnGroupName.Caption = "Group name";
            columnGroupName.FieldName = "GroupName";
            columnGroupName.Name = "columnGroupName";
            columnGroupName.OptionsColumn.AllowEdit = false;
            columnGroupName.OptionsColumn.AllowFocus = false;
            columnGroupName.Visible = true;
            columnGroupName.VisibleIndex = 4;
            //
            // PersonSelectorGridControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PersonSelectorGridControl";
            Size = new System.Drawing.Size(400, 200);
            ((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);

        }
    }
}
