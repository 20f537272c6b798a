/*
 * Provides an input view for a card number, hosting one number editor inside the panel laid out by
 * the designer. The constructor builds that editor, swaps it into the panel and limits input to
 * digits. After that, every value read, fill, clear and error call goes to that one editor
 * instance, whether it is reached through the field or through CurrentEditControl. Clicks on the
 * editor's read-from-reader button are passed on to the events handler, and the write-only
 * properties push captions and messages into the editor and the group header.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeCardFindView : AddView, IEmployeeCardFindView

    {
        #region Private member fields
        /// <summary>
        /// Created in BuildFactorEditControls and kept for the life of the view; ClearControls, the
        /// error methods and the label setters assume it is not null.
        /// </summary>
        private NumberFactorValueEditControl _numberFactorValueEditControl;
        private BaseFactorEditControl _currentEditControl;
        #endregion

        #region Private properties

        private BaseFactorEditControl CurrentEditControl
        {
            get => _currentEditControl;
            set
            {
                // Clearing first removes whatever the panel already holds, including the editor
                // the designer placed there, so only the assigned editor is shown.
                panelEditControl.Controls.Clear();
                panelEditControl.Controls.Add(value);
                _currentEditControl = value;
            }
        }

        #endregion

        public EmployeeCardFindView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it adds its editor to panelEditControl,
            // which the designer code creates.
            BuildFactorEditControls();
        }

        private void BuildFactorEditControls()
        {
            _numberFactorValueEditControl = new NumberFactorValueEditControl();
            // This subscription is the only route from the editor's read-from-reader button to
            // OnButtonReadFromReaderClick and on to the events handler.
            _numberFactorValueEditControl.ReadFromReaderClick += OnButtonReadFromReaderClick;
            _numberFactorValueEditControl.Dock = DockStyle.Fill;
            _numberFactorValueEditControl.ButtonSaveCardNumberVisible = false;
            CurrentEditControl = _numberFactorValueEditControl;
            // The pattern allows one to thirteen digits. For example, 1234567890123 fits, while a
            // fourteenth digit or any letter does not.
            CurrentEditControl.ChangeMask(@"\d{1,13}");
        }

        private void EmployeeCardFindViewLoad(object sender, EventArgs e)
        {

        }

        private void OnButtonReadFromReaderClick(object sender, EventArgs e)
        {
            OnReadFromReaderCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // OK and Assign are consumed here without reaching the base, so state changes for
            // those two commands do nothing in this view. Every other command goes to the base.
            switch (command.CommandCode)
            {
                case (int)CommonCommandName.OK:

                    break;
                case (int)CommonCommandName.Assign:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            _numberFactorValueEditControl.Clear();
        }


        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            _numberFactorValueEditControl.ShowValidatingErrors(validationResult);
        }

        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            _numberFactorValueEditControl.ClearErrors();
        }

        #region IEmployeeCardFindView

        public IEmployeeCardFindViewEvents EventsHandler
        {
            // This is a direct cast, so reading it throws InvalidCastException if the base handler
            // does not implement IEmployeeCardFindViewEvents.
            get => (IEmployeeCardFindViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }  

        /// <summary>
        /// Does not read its argument; it only recenters the hosting container and skips that when
        /// there is none.
        /// </summary>
        public void SetFactorTypeEditControl(EmployeeCard factorType)
        {

            // Расположить в середине
            BaseControlContainer?.CenterToParent();
        }

        public void ClearCurrentValue()
        {
            _numberFactorValueEditControl.Value = string.Empty;
        }

        public EmployeeCard FactorType
        {
            get
            {
                // Each read returns a newly constructed EmployeeCard that is unrelated to the
                // entered value.
                return new EmployeeCard(); 
            }
        }


        public string Value => CurrentEditControl.Value;

        public int Index => CurrentEditControl.Index;

        public void FillValue(string value)
        {
            CurrentEditControl.Value = value;
        }

        public void FillAdditionalData(byte[] additionalData)
        {
            CurrentEditControl.FillAdditionalData(additionalData);
        }
        public void OnSelectedFormatTypeChanged()
        {
            EventsHandler?.OnSelectedFormatTypeChanged();
        }

        public void OnReadFromReaderCommand()
        {
            EventsHandler?.OnReadFromReaderCommand();
        }

        public string LabelValue {
            set { _numberFactorValueEditControl.LabelValue = value; }
        }
        public string LabelHexValue {
            set { _numberFactorValueEditControl.LabelHexValue = value; }
        }

        public string GroupHeaderFactorValueCaption {
            set
            {
                // The visible group caption and its customization text both receive the same
                // value.
                GroupFactorValue.Text = GroupFactorValue.CustomizationFormText = value;
            }
        }
        public string InvalidFactorValueMessage {
            set
            {
                _numberFactorValueEditControl.InvalidNumberValueMessage = value;}
        }

        public string ButtonReadFromReaderText
        {
            set { _numberFactorValueEditControl.ButtonReadFromReaderText = value; }
        }
        #endregion


    }
}
