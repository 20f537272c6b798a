/*
 * Holds the settings of an options control for automatic event import: whether to import after
 * login, which file to import, whether duplicates replace existing items or are skipped, the run
 * interval in hours, and a second checkbox for importing from an external source. Callers read and
 * write these through properties that map straight onto the editors. They can also relabel
 * captions, hide either layout group, and enable or disable the inputs together. The constructor
 * fills the interval lookup, and the file-picker handler is attached only on Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options
{
    public partial class AutoImportEventConfigCommonCtrl : XtraUserControl
    {
        public AutoImportEventConfigCommonCtrl()
        {
            InitializeComponent();
            // FillHours writes into lueRunEvery.Properties, so it must run after
            // InitializeComponent has created the editor.
            FillHours();
        }

        #region Properties

        /// <summary>
        /// Reads true only when Visibility is Always; any other layout visibility reads as false.
        /// Setting false hides the group with Never.
        /// </summary>
        public bool GroupAutomaticImportEventsFromExternalSourceVisibility {
            get { return this.layoutControlGroupAutomaticImportEventsFromExternalSource.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
            set { this.layoutControlGroupAutomaticImportEventsFromExternalSource.Visibility = value
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            }
        }

        /// <summary>
        /// Same true/false mapping as the external-source group, applied to the file-import group.
        /// </summary>
        public bool ControlGroupAutoImportEventFromFileVisibility
        {
            get { return this.layoutControlGroupAutoImportEventFromFile.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
            set
            {
                this.layoutControlGroupAutoImportEventFromFile.Visibility = value
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : (DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            }
        }

        public decimal RunEvery
        {
            // Null reads as 0.5 h. The dot becomes a comma, read with the Polish comma decimal
            // separator whatever the current culture: the designer default "0.5" reads as 0.5.
            get { return this.lueRunEvery.EditValue == null ? 0.5m : Convert.ToDecimal(this.lueRunEvery.EditValue.ToString().Replace(".", ","), new System.Globalization.CultureInfo("pl-PL")); }
            // Stores the decimal itself, which matches the lookup's decimal code column, so 0.1, 1
            // or 24 select the matching row. The getter then turns it back into a decimal, e.g. 24
            // reads back as 24.
            set { this.lueRunEvery.EditValue = value; }
        }

        public bool ImportOption
        {
            // True means index 0, the replace-duplicates item; false means index 1, the skip item.
            // The designer's EditValue of 1 makes false the default.
            get { return radioImportOptionUpdateDuplicates.SelectedIndex.Equals(0); }
            set { this.radioImportOptionUpdateDuplicates.SelectedIndex = value ? 0 : 1; }
        }

        public string ImportFile
        {
            // Returns the editor text as typed or picked; the file's existence is not checked
            // here.
            get { return this.txtFileToImport.Text; }
            set { this.txtFileToImport.Text = value; }
        }

        public bool ImportState
        {
            get { return chxAutomaticImportAfterLogin.Checked; }
            set { chxAutomaticImportAfterLogin.Checked = value; }
        }

        public bool ImportStateAutomaticImportDaldefenEventsFromExternalSource
        {
            get { return chxAutomaticImportDALDEFENEventsFromExternalSource.Checked; }
            set { chxAutomaticImportDALDEFENEventsFromExternalSource.Checked = value; }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Builds seven interval rows from 0.1 to 24 hours. The code column is the decimal hour
        /// count that becomes EditValue, and the name column is the text shown.
        /// </summary>
        private void FillHours()
        {
            var dt = new DataTable();

            dt.Columns.Add(@"code", typeof(decimal));
            dt.Columns.Add(@"name", typeof(string));

            DataRow row = dt.NewRow();

            row[0] = 0.1m;
            row[1] = "0.1 h";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row[0] = 0.5m;
            row[1] = "0.5 h";

            dt.Rows.Add(row);
            row = dt.NewRow();
            // The column is typed decimal, so the integer 1 is stored as decimal 1, the same as
            // the fractional rows.
            row[0] = 1;
            row[1] = "1 h";

            dt.Rows.Add(row);
            row = dt.NewRow();
            row[0] = 3;
            row[1] = "3 h";

            dt.Rows.Add(row);
            row = dt.NewRow();
            row[0] = 6;
            row[1] = "6 h";

            dt.Rows.Add(row);
            row = dt.NewRow();
            row[0] = 12;
            row[1] = "12 h";

            dt.Rows.Add(row);
            row = dt.NewRow();
            row[0] = 24;
            row[1] = "24 h";

            dt.Rows.Add(row);

            this.lueRunEvery.Properties.DataSource = dt;
            this.lueRunEvery.Properties.DisplayMember = "name";
            this.lueRunEvery.Properties.ValueMember = "code";


            // Adds one visible dropdown column bound to name, so the code values stay hidden from
            // the list.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo colinfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();

            colinfo.FieldName = "name";
            colinfo.Caption = "Wartość";

            this.lueRunEvery.Properties.Columns.Add(colinfo);
        }
        #endregion

        #region Public Method

        public string WindowLabel
        {
            set { this.Text = value; }
        }

        public string LabelChxAutomaticImportAfterLogin
        {
            set { this.chxAutomaticImportAfterLogin.Text = value; }
        }
        public string LabelTxtFileToImport
        {
            set { this.layoutControlItemImportFileLabel.Text = value; }
        }

        public string LabelButtonSelectFileToImport
        {
            // Index 0 is the glyph browse button, the only button the designer adds.
            set { this.txtFileToImport.Properties.Buttons[0].Caption = value; }
        }

        public string LabelRadioImportOptionUpdateDuplicates
        {
            // Changes only the caption text. ImportOption still maps index 0 to true and index 1
            // to false.
            set { this.radioImportOptionUpdateDuplicates.Properties.Items[0].Description = value; }
        }

        public string LabelRadioImportOptionDoNotUpdateDuplicates
        {
            set { this.radioImportOptionUpdateDuplicates.Properties.Items[1].Description = value; }
        }

        public string LabelRadioImportOptionGroup
        {
            set { this.layoutControlGroupImportOptions.Text = value; }
        }

        public string LabelRunEvery
        {
            set { this.itemRunEvery.Text = value; }
        }


        /// <summary>
        /// Switches every input editor. The description label and the layout groups keep their
        /// current state.
        /// </summary>
        public void SetControlState(bool enabled)
        {
            this.chxAutomaticImportAfterLogin.Enabled = enabled;
            this.txtFileToImport.Enabled = enabled;
            this.radioImportOptionUpdateDuplicates.Enabled = enabled;
            this.lueRunEvery.Properties.Enabled = enabled;
            this.chxAutomaticImportDALDEFENEventsFromExternalSource.Enabled = enabled;
        }
        #endregion

        private void AutoImportEventConfigCommonCtrl_Load(object sender, EventArgs e)
        {
            // The browse handler is wired here rather than in the designer, so the button reacts
            // only after Load.
            this.txtFileToImport.ButtonClick += new ButtonPressedEventHandler(txtFileToImport_ButtonClick);
        }

        private void txtFileToImport_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph-kind button opens the dialog; clicks on any other button kind are
            // ignored.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.InitialDirectory = "c:\\";
                openFileDialog1.Filter = "PR Master 4.5 files (*.daldefen)|*.daldefen";
                openFileDialog1.FilterIndex = 1;
                // FilterIndex is one-based, so 1 selects the single filter. RestoreDirectory puts
                // the process's current directory back after the dialog closes.
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writing EditValue updates the text that ImportFile returns. Cancelling the
                    // dialog leaves the previous path in place.
                    txtFileToImport.EditValue = openFileDialog1.FileName;
                }
            }
        }

    }
}
