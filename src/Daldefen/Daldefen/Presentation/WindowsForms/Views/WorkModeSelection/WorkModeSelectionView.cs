/*
 * Lets the user pick one of three work modes by hovering an image panel or clicking a radio
 * button; both routes go through SelectWorkMode, which widens the chosen panel, shows that mode's
 * description and records the mode. The presenter sets the description strings and then calls
 * FillControls, which forces mode 1 as the starting choice. SetUnabledAutnomicWorkMode blocks mode
 * 3, after which picking it falls back to mode 1. On the edit command, a VISO choice is confirmed
 * with a yes/no message before the base class handles the command, and SelectedWorkMode returns
 * the result as the enum's integer value.
 */
using System;
using System.Windows.Forms;
using Dratara.Daldefen.Application.Views.WorkModeSelection;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraEditors;
using System.Resources;
using System.Media;
using DevExpress.Utils.Automation;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Application.Services.Report;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.WorkModeSelection {
    public partial class WorkModeSelectionView
        : EditView, IWorkModeSelectionView {

        /// <summary>
        /// Read by the Load handler and by SelectWorkMode, so mode 3 stays blocked whether it is
        /// disabled before or after the view loads.
        /// </summary>
        private bool _isAutonomicModeEnabled = true;
        /// <summary>
        /// Mode number last applied (1 to 3); 0 means none, so the next SelectWorkMode call always
        /// takes effect.
        /// </summary>
        private int _workModeIndex;
        private DaldefenMasterWorkModeTypes _selectedWorkMode;

        #region Components

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDescription;
        private DevExpress.XtraEditors.PanelControl panelControlWorkMode3Autonomic;
        private DevExpress.XtraEditors.PanelControl panelControlWorkMode2PRMaster;
        private DevExpress.XtraEditors.PanelControl panelControlWorkMode1VISO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkMode1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkMode2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkMode3;
        private DevExpress.XtraEditors.LabelControl labelControlInfoMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.RadioGroup radioGroupWorkModes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupWorkModes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #endregion

        public WorkModeSelectionView() {
            
            InitializeComponent();
        }


        #region EventHandler


        private void WorkModeSelectionView_Load(object sender, EventArgs e) {
            radioGroupWorkModes.Properties.Items[2].Enabled = _isAutonomicModeEnabled;
        }

        /// <summary>
        /// p is the mode number, one more than the radio item index. Calls with the current mode
        /// return at once, so repeated hover events do not replay the sound or redo the layout.
        /// </summary>
        private void SelectWorkMode(int p) {
            if (_workModeIndex != p) {
                // Stored before SelectedIndex changes below, because that change raises
                // SelectedIndexChanged, which calls back here with the same p and must hit the
                // guard instead of recursing.
                _workModeIndex = p;
                SoundPlayer simpleSound = new SoundPlayer(Resources.infoSound001);
                simpleSound.Play();
                radioGroupWorkModes.SelectedIndex = p - 1;
                switch (p) {
                    case 1:
                        // The chosen panel is widened and the other two are shrunk to 60 so the
                        // selection stands out.
                        layoutControlItemWorkMode1.Width = 300;
                        layoutControlItemWorkMode2.Width = 60;
                        layoutControlItemWorkMode3.Width = 60;
                        labelControlInfoMessage.Text = DescriptionWokModeViso;
                        _selectedWorkMode = DaldefenMasterWorkModeTypes.Viso;
                        break;
                    case 2:
                        layoutControlItemWorkMode1.Width = 60;
                        layoutControlItemWorkMode2.Width = 330;
                        layoutControlItemWorkMode3.Width = 60;
                        labelControlInfoMessage.Text = DescriptionWokModePRMaster;
                        _selectedWorkMode = DaldefenMasterWorkModeTypes.Prmaster;
                        break;
                    case 3:
                        layoutControlItemWorkMode1.Width = 60;
                        layoutControlItemWorkMode2.Width = 60;
                        layoutControlItemWorkMode3.Width = 330;
                        labelControlInfoMessage.Text = DescriptionWokModeAutonomic;
                        _selectedWorkMode = DaldefenMasterWorkModeTypes.Autonomous;
                        // When mode 3 is blocked, the nested call overwrites the widths, text,
                        // radio index and mode with mode 1's values. For example, hovering the
                        // Autonomic panel ends with VISO selected.
                        if (!_isAutonomicModeEnabled) SelectWorkMode(1);
                        break;
                    // Reached when the radio group has no selection (index -1 gives p = 0); only
                    // the index and sound change.
                    default:
                        break;
                }
            }
        }

        public override void OnEditCommand() {
            //Se eligio viso y quiere seguir sin confirmar los grupos
            if (_selectedWorkMode == DaldefenMasterWorkModeTypes.Viso) {
                // Answering No keeps VISO but records the variant that skips group confirmation;
                // Yes leaves the mode unchanged.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                      MessageGroupsFromViso, string.Empty, MessageBoxButtons.YesNo)
                    == DialogResult.No)
                {
                    _selectedWorkMode = DaldefenMasterWorkModeTypes.VisoSinConfirmarGrupos;
                }
            }
            base.OnEditCommand();
        }


        #endregion

        #region IWorkModeSelectionViewLocalizableElements Members

        public string LabelDescription {

            set { layoutControlGroupDescription.Text = value; }
        }

        public string LabelGroupWorkModes {

            set { layoutGroupWorkModes.Text = value; }
        }

        /// <summary>
        /// These three texts are read when a mode is selected, so they must be set before
        /// FillControls for the info label to show them.
        /// </summary>
        public string DescriptionWokModeViso { private get; set; }

        public string DescriptionWokModePRMaster { private get; set; }

        public string DescriptionWokModeAutonomic { private get; set; }


        public string LabelGrupItemWorkModeViso {

            // Items 0, 1 and 2 follow the radio group's order: VISO, PR Master, Autonomic.
            set { radioGroupWorkModes.Properties.Items[0].Description = value; }
        }

        public string LabelGrupItemWorkModePRMaster {

            set { radioGroupWorkModes.Properties.Items[1].Description = value; }
        }


        public string LabelGrupItemWorkModeAutonomic {

            set { radioGroupWorkModes.Properties.Items[2].Description = value; }
        }

        public string MessageGroupsFromViso { private get; set; }

        #endregion

        #region IWorkModeSelectionViewEvents Members

        public IWorkModeSelectionViewEvents EventsHandler {

            get;
            set;
        }

        #endregion

        #region IWorkModeSelectionView Members

        public void FillControls(string databaseDescription) {
            // Clearing the index makes SelectWorkMode(1) run even if mode 1 was already applied,
            // so the layout, label and mode are reset on every fill.
            _workModeIndex = 0;
            SelectWorkMode(1);
        }

        public string Value { get; private set; }

        public int SelectedWorkMode {
            // Casts the enum, so the value may also be the VISO variant set in OnEditCommand.
            get { return (int) _selectedWorkMode; }
        }

        public void SetUnabledAutnomicWorkMode() {

            _isAutonomicModeEnabled = false;
            radioGroupWorkModes.Properties.Items[2].Enabled = false;

        }

        #endregion

        public void OnTestCommand() {
        }

        private void panelControlWorkMode1VISO_MouseHover(object sender, EventArgs e) {
            SelectWorkMode(1);
        }

        private void panelControlWorkMode1VISO_MouseLeave(object sender, EventArgs e) {
        }

        private void panelControlWorkMode2PRMaster_MouseHover(object sender, EventArgs e) {
            SelectWorkMode(2);
        }

        private void panelControlWorkMode2PRMaster_MouseLeave(object sender, EventArgs e) {
        }

        private void panelControlWorkMode3Autonomic_MouseHover(object sender, EventArgs e) {
            SelectWorkMode(3);
        }

        private void panelControlWorkMode3Autonomic_MouseLeave(object sender, EventArgs e) {
        }

        /// <summary>
        /// SelectedIndex + 1 turns the zero-based item position into the mode number SelectWorkMode
        /// expects.
        /// </summary>
        private void radioGroupWorkModes_SelectedIndexChanged(object sender, EventArgs e) {
            SelectWorkMode(radioGroupWorkModes.SelectedIndex + 1);
        }

    }
}
