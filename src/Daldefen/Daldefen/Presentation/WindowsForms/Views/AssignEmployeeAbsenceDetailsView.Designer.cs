namespace Dratara.Daldefen.Presentation.WindowsForms.Views;

partial class AssignEmployeeAbsenceDetailsView
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtComment = new DevExpress.XtraEditors.TextEdit();
            colorAbsenceColor = new DevExpress.XtraEditors.ColorEdit();
            txtCountOfSelectedDays = new DevExpress.XtraEditors.TextEdit();
            txtAbcenceName = new DevExpress.XtraEditors.TextEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            absenceNameLayouItem = new DevExpress.XtraLayout.LayoutControlItem();
            calendarColorLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            selectedDaysCountLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            commentLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorAbsenceColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCountOfSelectedDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAbcenceName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)absenceNameLayouItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calendarColorLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectedDaysCountLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commentLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtComment);
            layoutControl1.Controls.Add(colorAbsenceColor);
            layoutControl1.Controls.Add(txtCountOfSelectedDays);
            layoutControl1.Controls.Add(txtAbcenceName);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(400, 177);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtComment
            // 
            txtComment.Location = new System.Drawing.Point(122, 90);
            txtComment.Name = "txtComment";
            txtComment.Size = new System.Drawing.Size(272, 20);
            txtComment.StyleController = layoutControl1;
            txtComment.TabIndex = 9;
            // 
            // colorAbsenceColor
            // 
            colorAbsenceColor.EditValue = System.Drawing.Color.Empty;
            colorAbsenceColor.Location = new System.Drawing.Point(122, 34);
            colorAbsenceColor.Name = "colorAbsenceColor";
            colorAbsenceColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            colorAbsenceColor.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            colorAbsenceColor.Properties.ReadOnly = true;
            colorAbsenceColor.Size = new System.Drawing.Size(272, 20);
            colorAbsenceColor.StyleController = layoutControl1;
            colorAbsenceColor.TabIndex = 8;
            // 
            // txtCountOfSelectedDays
            // 
            txtCountOfSelectedDays.Location = new System.Drawing.Point(122, 62);
            txtCountOfSelectedDays.Name = "txtCountOfSelectedDays";
            txtCountOfSelectedDays.Properties.ReadOnly = true;
            txtCountOfSelectedDays.Size = new System.Drawing.Size(272, 20);
            txtCountOfSelectedDays.StyleController = layoutControl1;
            txtCountOfSelectedDays.TabIndex = 7;
            // 
            // txtAbcenceName
            // 
            txtAbcenceName.Location = new System.Drawing.Point(122, 6);
            txtAbcenceName.Name = "txtAbcenceName";
            txtAbcenceName.Properties.ReadOnly = true;
            txtAbcenceName.Size = new System.Drawing.Size(272, 20);
            txtAbcenceName.StyleController = layoutControl1;
            txtAbcenceName.TabIndex = 6;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(218, 151);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(86, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(308, 151);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(88, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Anuluj";
            btnCancel.Click += btnCancel_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, absenceNameLayouItem, calendarColorLayoutItem, selectedDaysCountLayoutItem, commentLayoutItem, emptySpaceItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(400, 177);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnCancel;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(304, 147);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(92, 26);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnOK;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(214, 147);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(90, 26);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 112);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            emptySpaceItem1.Size = new System.Drawing.Size(396, 35);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // absenceNameLayouItem
            // 
            absenceNameLayouItem.Control = txtAbcenceName;
            absenceNameLayouItem.CustomizationFormText = "Nazwa absencji:";
            absenceNameLayouItem.Location = new System.Drawing.Point(0, 0);
            absenceNameLayouItem.Name = "absenceNameLayouItem";
            absenceNameLayouItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            absenceNameLayouItem.Size = new System.Drawing.Size(396, 28);
            absenceNameLayouItem.Text = "Nazwa absencji:";
            absenceNameLayouItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // calendarColorLayoutItem
            // 
            calendarColorLayoutItem.Control = colorAbsenceColor;
            calendarColorLayoutItem.CustomizationFormText = "Kolor w kalendarzu:";
            calendarColorLayoutItem.Location = new System.Drawing.Point(0, 28);
            calendarColorLayoutItem.Name = "calendarColorLayoutItem";
            calendarColorLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            calendarColorLayoutItem.Size = new System.Drawing.Size(396, 28);
            calendarColorLayoutItem.Text = "Kolor w kalendarzu:";
            calendarColorLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // selectedDaysCountLayoutItem
            // 
            selectedDaysCountLayoutItem.Control = txtCountOfSelectedDays;
            selectedDaysCountLayoutItem.CustomizationFormText = "Ilość zaznaczonych dni:";
            selectedDaysCountLayoutItem.Location = new System.Drawing.Point(0, 56);
            selectedDaysCountLayoutItem.Name = "selectedDaysCountLayoutItem";
            selectedDaysCountLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            selectedDaysCountLayoutItem.Size = new System.Drawing.Size(396, 28);
            selectedDaysCountLayoutItem.Text = "Ilość zaznaczonych dni:";
            selectedDaysCountLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // commentLayoutItem
            // 
            commentLayoutItem.Control = txtComment;
            commentLayoutItem.CustomizationFormText = "Komentarz:";
            commentLayoutItem.Location = new System.Drawing.Point(0, 84);
            commentLayoutItem.Name = "commentLayoutItem";
            commentLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            commentLayoutItem.Size = new System.Drawing.Size(396, 28);
            commentLayoutItem.Text = "Komentarz:";
            commentLayoutItem.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 147);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            emptySpaceItem2.Size = new System.Drawing.Size(214, 26);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AssignEmployeeAbsenceDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(400, 177);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "AssignEmployeeAbsenceDetailsView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add abcence comment";
            Load += AssignEmployeeAbsenceDetailsView_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtComment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorAbsenceColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCountOfSelectedDays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAbcenceName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)absenceNameLayouItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)calendarColorLayoutItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectedDaysCountLayoutItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)commentLayoutItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }

    #endregion
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit txtComment;
    private DevExpress.XtraEditors.ColorEdit colorAbsenceColor;
    private DevExpress.XtraEditors.TextEdit txtCountOfSelectedDays;
    private DevExpress.XtraEditors.TextEdit txtAbcenceName;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem absenceNameLayouItem;
    private DevExpress.XtraLayout.LayoutControlItem calendarColorLayoutItem;
    private DevExpress.XtraLayout.LayoutControlItem selectedDaysCountLayoutItem;
    private DevExpress.XtraLayout.LayoutControlItem commentLayoutItem;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
}
