/*
 * Hosts a four-page export wizard (welcome, export settings, export data, completion, in that page
 * order) and turns its button clicks into calls on an attached events handler. Pages do not change
 * on their own. Next and Back clicks are marked handled and forwarded, and the handler moves pages
 * with GoToNextPage or GoToPreviousPage and enables buttons through SetCommandState. The only
 * input is the destination file path, held in a read-only button editor that the handler fills
 * through SetDestinationFilePath. Write-only text properties let the handler set every title,
 * description and button caption, and several calls marshal to the UI thread with Invoke so work
 * on another thread can update the wizard.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Common.Views
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraWizard;

    using Dratara.Application.Commands;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Daldefen.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Data.Validation;

    /// <summary>
    /// Представление мастера для выполнения экспорта данных.
    /// Реализует интерфейс <see cref="IDataExportView"/>
    /// </summary>
    public class DataExportView : DialogView, IDataExportView
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public DataExportView()
        {
            // Builds the wizard, its pages and editors, and wires CancelClick, NextClick,
            // PrevClick and the editor's ButtonClick to the handlers below, so no command reaches
            // the events handler before this has run.
            InitializeComponent();
        }

        #region Handlers

        /// <summary>
        /// Обработчик события - нажатие кнопки 'далее'.
        /// </summary>
        private void WizardControlNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Marking the click handled stops the wizard from switching pages itself. The page
            // changes only when the events handler later calls GoToNextPage.
            e.Handled = true;
            OnNextCommand();
        }

        /// <summary>
        /// Обработчик события - нажатие кнопки 'назад'.
        /// </summary>
        private void WizardControlPrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // As with Next, the built-in backward step is suppressed and left to GoToPreviousPage.
            e.Handled = true;
            OnPrevCommand();
        }

        /// <summary>
        /// Обработчик события - нажатие кнопки 'отмена'.
        /// </summary>
        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            // e.Cancel is not set here, so the handler only learns of the cancel and this method
            // does not veto it.
            OnCancelCommand();
        }

        /// <summary>
        /// Обработчик события - нажатие кнопки вызова диалога выбора файла для экспорта.
        /// </summary>
        private void TxtDestinationFilePathButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Raised for any button of the editor, and the designer adds exactly one, so every
            // press asks the handler for the file dialog.
            OnShowSelectDestinationFileDialogCommand();
        }
        #endregion

        #region IDataExportView Members

        /// <summary>
        /// Устанавливает состояние команды.
        /// </summary>
        /// <param name="command">Команда для установки состояния.</param>
        /// <param name="commandState">Состояние, которое устанавливается для команды.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only three command codes are accepted, and each one maps to a single Allow flag of
            // the currently selected page. The state set here therefore belongs to that page and
            // is not carried over when the wizard shows another page.
            switch (command.CommandCode)
            {
                // Code 102 toggles AllowNext. Invoke runs the assignment on the thread that owns
                // the control and waits for it to finish, so a call from a worker thread does not
                // touch the wizard across threads.
                case 102:
                    //для избежания исключения при использовании Wizard'a
                    if (this.InvokeRequired)
                        this.Invoke(new System.Action(() => wizardControl.SelectedPage.AllowNext = this.IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowNext = this.IsEnabled(commandState);

                    break;
                // Code 103 toggles AllowBack in the same way.
                case 103:
                    //для избежания исключения при использовании Wizard'a
                    if (this.InvokeRequired)
                        this.Invoke(new System.Action(() => wizardControl.SelectedPage.AllowBack = this.IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowBack = this.IsEnabled(commandState);

                    break;
                // Code 16 toggles AllowCancel. On the completion page this flag already starts as
                // false from the designer.
                case 16:
                    //для избежания исключения при использовании Wizard'a
                    if (this.InvokeRequired)
                        this.Invoke(new System.Action(() => wizardControl.SelectedPage.AllowCancel = this.IsEnabled(commandState)));
                    else
                        wizardControl.SelectedPage.AllowCancel = this.IsEnabled(commandState);

                    break;
                default:
                    // Any other code fails at once instead of being ignored, so each new command
                    // the presenter passes needs its own case here.
                    throw new System.ArgumentException("Unknown command", "command");
            }
        }

        /// <summary>
        /// Ссылка на реализацию интерфейса IDataExportViewEvents, в которую должны перенаправляться вызовы клиентов (например, презентеров).
        /// </summary>
        public IDataExportViewEvents EventsHandler
        {
            // The base class stores the handler untyped. This cast yields null when nothing is set
            // and throws if some other type was stored through the base property.
            get { return (IDataExportViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Очищает сообщения об ошибках, загружаемых через ValidatingPresenter.
        /// </summary>
        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// Отображает контролы, среди которых возникли ошибки валидации - UI сам показывает ErrorProvider рядом с контролом на формке.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the destination path editor is passed, so errors can be shown next to that
            // control alone. Its Tag is set to "DestinationFilePath" in InitializeComponent, the
            // same text as the property name.
            ShowErrors(validationResult, txtDestinationFilePath);
        }

        /// <summary>
        /// Переключит wizard к след. странице 
        /// </summary>
        public void GoToNextPage()
        {
            //для избежания исключения при использовании Wizard'a
            if (this.InvokeRequired)
                this.Invoke(new System.Action(() => wizardControl.SetNextPage()));
            else
                wizardControl.SetNextPage();
        }

        /// <summary>
        /// Переключит wizard к пред. странице 
        /// </summary>
        public void GoToPreviousPage()
        {
            //для избежания исключения при использовании Wizard'a
            if (this.InvokeRequired)
                this.Invoke(new System.Action(() => wizardControl.SetPreviousPage()));
            else
                wizardControl.SetPreviousPage();
        }

        /// <summary>
        /// Валидация параметров - всегда вернет true
        /// </summary>
        public bool ValidateParameters()
        {
            // Returns true unconditionally, whatever is in the path editor.
            return true;
        }

        /// <summary>
        /// Очистка поля источника данных для экспорта - в данном представлении ничего не делает
        /// </summary>
        public void ClearExportSourceParametersEdit()
        {
        }

        /// <summary>
        /// Вернет имя файла назначения для экспорта
        /// </summary>
        public string DestinationFilePath
        {
            // The editor is read-only, so this text is whatever SetDestinationFilePath last put
            // there, or the editor's initial text before the first call.
            get { return txtDestinationFilePath.Text; }
        }

        /// <summary>
        /// Включит ожидание (подождать) с отображением текста
        /// </summary>
        public void ShowExportingWaitDialog(string text)
        {
            // The description is set before the panel becomes visible, so the panel first appears
            // with the new text. Unlike HideExportingWaitDialog, this method does not use Invoke,
            // so callers must already be on the UI thread.
            progressPanelExport.Description = text;
            // The panel is docked at the top of the export data page under its label and starts
            // hidden.
            progressPanelExport.Visible = true;
        }

        /// <summary>
        /// Выключить ожидание (подождать)
        /// </summary>
        public void HideExportingWaitDialog()
        {
            //для избежания исключения при использовании Wizard'a
            if (this.InvokeRequired)
                this.Invoke(new System.Action(() => progressPanelExport.Visible = false));
            else
                progressPanelExport.Visible = false;
        }

        /// <summary>
        /// Установит значение в поле Edit отвечающем за отображение выбранного файла назначения для экспорта 
        /// </summary>
        public void SetDestinationFilePath(string lastSelectDestinationFilePath)
        {
            // The user cannot type in the editor, so this is how the path that DestinationFilePath
            // returns gets changed.
            txtDestinationFilePath.Text = lastSelectDestinationFilePath;
        }

        /// <summary>
        /// Установка текста для WizardTitle (таже устанавливает базовое св-ва Text элемента)
        /// </summary>
        public string WizardTitle
        {
            // Sets the wizard control's own Text; the other title setters below write to the
            // individual pages.
            set { wizardControl.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageWelcomeTitle (таже устанавливает базовое св-ва Text элемента)
        /// </summary>
        public string WizardPageWelcomeTitle
        {
            set { welcomeWizardPage.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageWelcomeDescription 
        /// </summary>
        public string WizardPageWelcomeDescription
        {
            // Welcome text goes to the label docked at the top of the welcome page, not to the
            // page itself.
            set { lblWelcomeInfo.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageExportSettingsTitle (таже устанавливает базовое св-ва Text элемента)
        /// </summary>
        public string WizardPageExportSettingsTitle
        {
            set { wizardPageExportSettings.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageExportSettingsDescription   
        /// </summary>
        public string WizardPageExportSettingsDescription
        {
            // The settings page shows its description through the page's DescriptionText rather
            // than through a label.
            set { wizardPageExportSettings.DescriptionText = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageExportDataTitle (таже устанавливает базовое св-ва Text элемента)
        /// </summary>
        public string WizardPageExportDataTitle
        {
            set { wizardPageExportData.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageExportDataDescription 
        /// </summary>
        public string WizardPageExportDataDescription
        {
            // Export data text goes to the label docked above the progress panel.
            set { lblExportDataText.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageCompleteTitle (таже устанавливает базовое св-ва Text элемента)
        /// </summary>
        public string WizardPageCompleteTitle
        {
            set { completionWizardPage.Text = value; }
        }

        /// <summary>
        /// Установка текста для страницы WizardPageCompleteSuccessDescription 
        /// </summary>
        public string WizardPageCompleteSuccessDescription
        {
            // Replaces the completion label's designer default text.
            set { lblWizardCompleteText.Text = value; }
        }

        /// <summary>
        /// Установка текста для кнопки ButtonNextText 
        /// </summary>
        public string ButtonNextText
        {
            // The Next, Previous and Cancel captions are wizard-wide, so one value applies on
            // every page.
            set { wizardControl.NextText = value; }
        }

        /// <summary>
        /// Установка текста для кнопки ButtonPrevText 
        /// </summary>
        public string ButtonPrevText
        {
            set { wizardControl.PreviousText = value; }
        }

        /// <summary>
        /// Установка текста для кнопки ButtonCancelText 
        /// </summary>
        public string ButtonCancelText
        {
            set { wizardControl.CancelText = value; }
        }

        /// <summary>
        /// Установка текста для кнопки ButtonDestinationFileText 
        /// </summary>
        public string ButtonDestinationFileText
        {
            set
            {
                // Takes the first editor button, the only one the designer adds; indexing would
                // throw if the collection were empty.
                var editorButton = txtDestinationFilePath.Properties.Buttons[0];
                
                if (editorButton != null)
                {
                    //Создаем  аргументы для SuperToolTip 
                    SuperToolTipSetupArgs SuperTooltipArgs = new SuperToolTipSetupArgs();
                    // The value becomes the tooltip title, and no body text is set.
                    SuperTooltipArgs.Title.Text = value;

                    // A new SuperToolTip is created on each set, so it replaces any earlier one
                    // instead of editing it.
                    editorButton.SuperTip = new SuperToolTip();
                    editorButton.SuperTip.Setup(SuperTooltipArgs);
                }
            }
        }

        /// <summary>
        /// Установка текста для пункта LabelDestinationFilePath 
        /// </summary>
        public string LabelDestinationFilePath
        {
            // The chained assignment gives the visible caption and the customization form text the
            // same value.
            set { itemDestinationFilePath.Text = itemDestinationFilePath.CustomizationFormText = value; }
        }

        /// <summary>
        /// Команда 'далее'.
        /// </summary>
        public void OnNextCommand()
        {
            // The null-conditional call drops the command silently when no handler is attached;
            // the same holds for the three commands below.
            EventsHandler?.OnNextCommand();
        }

        /// <summary>
        /// Команда 'назад'.
        /// </summary>
        public void OnPrevCommand()
        {
            // Reached from the Back click after the wizard's own navigation was suppressed.
            EventsHandler?.OnPrevCommand();
        }

        /// <summary>
        /// Команда 'отмена'.
        /// </summary>
        public void OnCancelCommand()
        {
            // Reached from the wizard's CancelClick event.
            EventsHandler?.OnCancelCommand();
        }

        /// <summary>
        /// Команда для вызова диалога выбора файла для сохранения данных.
        /// </summary>
        public void OnShowSelectDestinationFileDialogCommand()
        {
            // Reached from the path editor's button; the handler is expected to answer with
            // SetDestinationFilePath.
            EventsHandler?.OnShowSelectDestinationFileDialogCommand();
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Освобождает ресурсы, занятые представлением.
        /// </summary>
        /// <param name="disposing">Значение <see langword="true" /> - если освобождать управляемые ресурсы, иначе <see langword="false" />.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds layoutConverter1, which was created with it. The
            // disposing check skips managed cleanup when the call comes from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }      	

            // Runs in both cases so that the base class and the child controls added here are
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Метод для конструктора - не изменяйте
        /// его содержимое в редакторе кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataExportView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new global::DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWelcomeInfo = new global::DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new global::DevExpress.XtraEditors.PictureEdit();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblWizardCompleteText = new global::DevExpress.XtraEditors.LabelControl();
            this.wizardPageExportSettings = new global::DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new global::DevExpress.XtraLayout.LayoutControl();
            this.txtDestinationFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDestinationFilePath = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageExportData = new global::DevExpress.XtraWizard.WizardPage();
            this.progressPanelExport = new global::DevExpress.XtraWaitForm.ProgressPanel();
            this.lblExportDataText = new global::DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.wizardPageExportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDestinationFilePath)).BeginInit();
            this.wizardPageExportData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.wizardControl);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 291);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageExportSettings);
            this.wizardControl.Controls.Add(this.wizardPageExportData);
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Location = new System.Drawing.Point(2, 2);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageExportSettings,
            this.wizardPageExportData,
            this.completionWizardPage});
            this.wizardControl.Size = new System.Drawing.Size(496, 287);
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardControl1CancelClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlNextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlPrevClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.lblWelcomeInfo);
            this.welcomeWizardPage.Controls.Add(this.pictureEdit1);
            this.controlIdExtender.SetControlId(this.welcomeWizardPage, null);
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.Size = new System.Drawing.Size(436, 119);
            // 
            // lblWelcomeInfo
            // 
            this.lblWelcomeInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWelcomeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlIdExtender.SetControlId(this.lblWelcomeInfo, null);
            this.lblWelcomeInfo.Location = new System.Drawing.Point(0, 0);
            this.lblWelcomeInfo.Name = "lblWelcomeInfo";
            this.lblWelcomeInfo.Size = new System.Drawing.Size(436, 13);
            this.lblWelcomeInfo.TabIndex = 1;
            this.lblWelcomeInfo.Text = "Wizard will guide you through the data Export process";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.export_64x64;
            this.pictureEdit1.Location = new System.Drawing.Point(161, 19);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.controlIdExtender.SetControlId(this.pictureEdit1, null);
            this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit1.TabIndex = 0;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.AllowCancel = false;
            this.completionWizardPage.Controls.Add(this.lblWizardCompleteText);
            this.controlIdExtender.SetControlId(this.completionWizardPage, null);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(436, 119);
            // 
            // lblWizardCompleteText
            // 
            this.lblWizardCompleteText.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWizardCompleteText.Appearance.Options.UseImageAlign = true;
            this.lblWizardCompleteText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWizardCompleteText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.controlIdExtender.SetControlId(this.lblWizardCompleteText, null);
            this.lblWizardCompleteText.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblWizardCompleteText.LineVisible = true;
            this.lblWizardCompleteText.Location = new System.Drawing.Point(0, 0);
            this.lblWizardCompleteText.Name = "lblWizardCompleteText";
            this.lblWizardCompleteText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblWizardCompleteText.Size = new System.Drawing.Size(177, 18);
            this.lblWizardCompleteText.TabIndex = 0;
            this.lblWizardCompleteText.Text = "Data has been Exported successfully";
            // 
            // wizardPageExportSettings
            // 
            this.wizardPageExportSettings.Controls.Add(this.layoutControl2);
            this.controlIdExtender.SetControlId(this.wizardPageExportSettings, null);
            this.wizardPageExportSettings.Name = "wizardPageExportSettings";
            this.wizardPageExportSettings.Size = new System.Drawing.Size(436, 119);
            this.wizardPageExportSettings.Text = "Set export settings";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtDestinationFilePath);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(436, 119);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtDestinationFilePath
            // 
            this.controlIdExtender.SetControlId(this.txtDestinationFilePath, null);
            this.txtDestinationFilePath.Location = new System.Drawing.Point(129, 14);
            this.txtDestinationFilePath.Name = "txtDestinationFilePath";
            this.txtDestinationFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDestinationFilePath.Properties.ReadOnly = true;
            this.txtDestinationFilePath.Size = new System.Drawing.Size(293, 20);
            this.txtDestinationFilePath.StyleController = this.layoutControl2;
            this.txtDestinationFilePath.TabIndex = 4;
            this.txtDestinationFilePath.Tag = "DestinationFilePath";
            this.txtDestinationFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtDestinationFilePathButtonClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDestinationFilePath});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(436, 119);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemDestinationFilePath
            // 
            this.itemDestinationFilePath.Control = this.txtDestinationFilePath;
            this.itemDestinationFilePath.CustomizationFormText = "itemDestinationFilePath";
            this.itemDestinationFilePath.Location = new System.Drawing.Point(0, 0);
            this.itemDestinationFilePath.Name = "itemDestinationFilePath";
            this.itemDestinationFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDestinationFilePath.Size = new System.Drawing.Size(416, 99);
            this.itemDestinationFilePath.TextSize = new System.Drawing.Size(112, 13);
            // 
            // wizardPageExportData
            // 
            this.wizardPageExportData.Controls.Add(this.progressPanelExport);
            this.wizardPageExportData.Controls.Add(this.lblExportDataText);
            this.controlIdExtender.SetControlId(this.wizardPageExportData, null);
            this.wizardPageExportData.Name = "wizardPageExportData";
            this.wizardPageExportData.Size = new System.Drawing.Size(436, 119);
            this.wizardPageExportData.Text = "Export data";
            // 
            // progressPanelExport
            // 
            this.progressPanelExport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelExport.Appearance.Options.UseBackColor = true;
            this.progressPanelExport.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanelExport.AppearanceCaption.Options.UseFont = true;
            this.progressPanelExport.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanelExport.AppearanceDescription.Options.UseFont = true;
            this.progressPanelExport.BarAnimationElementThickness = 2;
            this.progressPanelExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlIdExtender.SetControlId(this.progressPanelExport, null);
            this.progressPanelExport.Location = new System.Drawing.Point(0, 13);
            this.progressPanelExport.Name = "progressPanelExport";
            this.progressPanelExport.ShowCaption = false;
            this.progressPanelExport.Size = new System.Drawing.Size(436, 108);
            this.progressPanelExport.TabIndex = 1;
            this.progressPanelExport.Text = "progressPanel1";
            this.progressPanelExport.Visible = false;
            // 
            // lblExportDataText
            // 
            this.lblExportDataText.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlIdExtender.SetControlId(this.lblExportDataText, null);
            this.lblExportDataText.Location = new System.Drawing.Point(0, 0);
            this.lblExportDataText.Name = "lblExportDataText";
            this.lblExportDataText.Size = new System.Drawing.Size(244, 13);
            this.lblExportDataText.TabIndex = 0;
            this.lblExportDataText.Text = "Press button \'Next\' in order to start Exporting data";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 291);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(500, 291);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DataExportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DataExportView";
            this.Size = new System.Drawing.Size(500, 311);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.wizardPageExportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDestinationFilePath)).EndInit();
            this.wizardPageExportData.ResumeLayout(false);
            this.wizardPageExportData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Представление экспорта
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Представление экспорта
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Контрол отвечающий за последовательность экран
        /// </summary>
        private WizardControl wizardControl;
        /// <summary>
        /// Страничка с приветствием
        /// </summary>
        private WelcomeWizardPage welcomeWizardPage;
        /// <summary>
        /// Страничка с сообщением об успешном завершении
        /// </summary>
        private CompletionWizardPage completionWizardPage;
        /// <summary>
        /// Представление wizard'а
        /// </summary>
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Страничка Установки настроек Export 
        /// </summary>
        private WizardPage wizardPageExportSettings;
        /// <summary>
        /// Страничка Export данных
        /// </summary>
        private WizardPage wizardPageExportData;
        /// <summary>
        /// Контрол с приветственным текстом
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWelcomeInfo;
        /// <summary>
        /// Маленькая картинка
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Текст об успешном завершении
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWizardCompleteText;
        /// <summary>
        /// Ткст об Экспорте
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblExportDataText;
        /// <summary>
        /// Представление для выбора файла назначения Export
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Поле ввода пути в котоом будет создан экспортируемый файл
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtDestinationFilePath;
        /// <summary>
        /// Представление wizard'а
        /// </summary>
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Элемент управления отвечающий за поле ввода пути в котоом будет создан экспортируемый файл
        /// </summary>
        private LayoutControlItem itemDestinationFilePath;
        /// <summary>
        /// Конвертер.
        /// </summary>
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;

        /// <summary>
        /// Панелька с прогресс баром
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelExport;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
