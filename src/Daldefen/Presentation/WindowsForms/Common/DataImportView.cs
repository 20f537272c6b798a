/*
 * A five-page wizard in which the view never moves on by itself. Next, Back, Cancel and Finish are
 * cancelled on the wizard and passed to IDataImportViewEvents. The presenter then chooses the page
 * through ShowStep, using the index the pages were added in. The presenter fills the source list,
 * plugs in the chosen source's parameters panel and fills the object kinds, then reads back the
 * selected source index and the checked kinds. During the import, SetProgress and AddLogMessage
 * can be called from any thread, because both hop to the UI thread first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The data import wizard: pick the import source, set its parameters (the source's own
    /// parameters panel), check the kinds of objects to import, then follow the import. Next,
    /// Back, Cancel and Finish are commands for the presenter, which moves the wizard on.
    /// </summary>
    public class DataImportView : Dratara.Presentation.WindowsForms.Core.View, IDataImportView
    {
        /// <summary>
        /// These fields are protected so that derived views can reach the pages and lists, for
        /// example in the two hook methods.
        /// </summary>
        protected WizardControl WizardControlExt;
        protected WizardPage WizardPageSelectImportSourceExt;
        protected WizardPage WizardPageImportSourceParametersExt;
        protected WizardPage WizardPageSelectImportObjectsExt;
        protected WizardPage WizardPageImportExt;
        protected CompletionWizardPage WizardPageCompletionExt;
        protected ListBoxControl ListImportSourcesExt;
        protected CheckedListBoxControl CheckedListObjectsToImportExt;
        protected ProgressBarControl ProgressBarImportExt;
        protected MemoEdit MemoImportLogExt;

        public DataImportView()
        {
            ListImportSourcesExt = new ListBoxControl { Name = "ListImportSourcesExt", Dock = DockStyle.Fill };
            CheckedListObjectsToImportExt = new CheckedListBoxControl { Name = "CheckedListObjectsToImportExt", Dock = DockStyle.Fill, CheckOnClick = true };
            ProgressBarImportExt = new ProgressBarControl { Name = "ProgressBarImportExt", Dock = DockStyle.Top };
            MemoImportLogExt = new MemoEdit { Name = "MemoImportLogExt", Dock = DockStyle.Fill };
            MemoImportLogExt.Properties.ReadOnly = true;

            // The order of the pages in the AddRange below sets the step numbers that ShowStep
            // uses: 0 source, 1 parameters, 2 objects, 3 import, 4 completion. Reordering them
            // changes what every step number means.
            WizardPageSelectImportSourceExt = NewPage("WizardPageSelectImportSourceExt", "Źródło importu", "Wybierz źródło danych.", ListImportSourcesExt);
            // This page starts empty. SetImportSourceParametersEdit places the chosen source's
            // panel on it.
            WizardPageImportSourceParametersExt = NewPage("WizardPageImportSourceParametersExt", "Parametry źródła", "Podaj parametry źródła danych.");
            WizardPageSelectImportObjectsExt = NewPage("WizardPageSelectImportObjectsExt", "Importowane dane", "Zaznacz dane do importu.", CheckedListObjectsToImportExt);
            WizardPageImportExt = NewPage("WizardPageImportExt", "Import", "Trwa import danych.", MemoImportLogExt, ProgressBarImportExt);
            WizardPageCompletionExt = new CompletionWizardPage { Name = "WizardPageCompletionExt", Text = "Import zakończony" };

            WizardControlExt = new WizardControl { Name = "WizardControlExt", Dock = DockStyle.Fill };
            WizardControlExt.Pages.AddRange(new BaseWizardPage[]
            {
                WizardPageSelectImportSourceExt, WizardPageImportSourceParametersExt, WizardPageSelectImportObjectsExt,
                WizardPageImportExt, WizardPageCompletionExt
            });
            Controls.Add(WizardControlExt);
            // lblError comes from the base view. Sending it to the back makes it dock before the
            // wizard, so the Fill-docked wizard does not cover it.
            lblError.SendToBack();
            Size = new Size(640, 480);

            WizardControlExt.NextClick += (s, e) =>
            {
                // Handled stops the wizard from turning the page itself. Without it, the page
                // would move even when the presenter rejects the step.
                e.Handled = true;
                (EventsHandler as IDataImportViewEvents)?.OnNextCommand();
            };
            WizardControlExt.PrevClick += (s, e) =>
            {
                e.Handled = true;
                (EventsHandler as IDataImportViewEvents)?.OnPrevCommand();
            };
            WizardControlExt.CancelClick += (s, e) =>
            {
                // Cancel keeps the wizard from closing or finishing on its own. The presenter
                // decides what Cancel and Finish do.
                e.Cancel = true;
                (EventsHandler as IDataImportViewEvents)?.OnCancelCommand();
            };
            WizardControlExt.FinishClick += (s, e) =>
            {
                e.Cancel = true;
                (EventsHandler as IDataImportViewEvents)?.OnFinishCommand();
            };

            // These are virtual calls made from the base constructor. An override runs before the
            // derived class's constructor body, so only the derived class's field initializers
            // have run by then.
            CreateCheckedListObjectsToImportItemWasCheckHandler();
            CreateCheckedListObjectsToImportItemWasKeyDownHandler();
        }

        /// <summary>Hook: the derived view reacts to checking an object kind (dependent kinds).</summary>
        public virtual void CreateCheckedListObjectsToImportItemWasCheckHandler()
        {
        }

        /// <summary>Hook: the derived view reacts to keys on the object kinds.</summary>
        public virtual void CreateCheckedListObjectsToImportItemWasKeyDownHandler()
        {
        }

        protected void SetWizardMainImage(Image image)
        {
            WizardControlExt.Image = image;
        }

        #region Presenter's side

        /// <summary>
        /// The list is replaced, not appended to. A null sequence throws from Cast. When the list
        /// is not empty, the first source is selected, so SelectedImportSourceIndex starts at 0
        /// instead of -1.
        /// </summary>
        public void FillImportSources(IEnumerable<string> importSourceNames)
        {
            ListImportSourcesExt.Items.Clear();
            ListImportSourcesExt.Items.AddRange(importSourceNames.Cast<object>().ToArray());
            if (ListImportSourcesExt.ItemCount > 0)
                ListImportSourcesExt.SelectedIndex = 0;
        }

        /// <summary>
        /// -1 when nothing is selected, for example after an empty FillImportSources.
        /// </summary>
        public int SelectedImportSourceIndex
        {
            get { return ListImportSourcesExt.SelectedIndex; }
        }

        /// <summary>Shows the parameters panel of the chosen import source.</summary>
        public void SetImportSourceParametersEdit(ImportSourceParametersEdit parametersEdit)
        {
            // Clearing first removes the panel of any source chosen earlier, so going back and
            // choosing another source shows only the new panel.
            WizardPageImportSourceParametersExt.Controls.Clear();
            parametersEdit.Dock = DockStyle.Fill;
            WizardPageImportSourceParametersExt.Controls.Add(parametersEdit);
        }

        public void FillObjectsToImport(List<ImportObjectType> objectTypes)
        {
            // The items are the list's own objects, which is what lets GetObjectsToImport cast
            // them back to ImportObjectType.
            CheckedListObjectsToImportExt.DataSource = objectTypes;
        }

        /// <summary>The checked kinds of objects.</summary>
        public ImportObjectType[] GetObjectsToImport()
        {
            // Walks every index and keeps the checked ones. With four kinds and items 1 and 3
            // checked, the result holds those two, in list order. With nothing checked, it is an
            // empty array.
            return Enumerable.Range(0, CheckedListObjectsToImportExt.ItemCount)
                .Where(i => CheckedListObjectsToImportExt.GetItemChecked(i))
                .Select(i => (ImportObjectType)CheckedListObjectsToImportExt.GetItem(i))
                .ToArray();
        }

        /// <summary>Shows the wizard page of the given step (0: source … 4: completion).</summary>
        public void ShowStep(int step)
        {
            // An index outside 0..4 throws from the Pages collection.
            WizardControlExt.SelectedPage = (BaseWizardPage)WizardControlExt.Pages[step];
        }

        public void SetProgress(int percent)
        {
            // Runs on the UI thread even when the import reports from a worker thread.
            Invoke(() => ProgressBarImportExt.Position = percent);
        }

        public void AddLogMessage(string message)
        {
            // Each call appends one line and reassigns the whole text.
            Invoke(() => MemoImportLogExt.Text += message + System.Environment.NewLine);
        }

        #endregion

        /// <summary>
        /// Executes the action directly on the UI thread. From any other thread, base.Invoke runs
        /// it synchronously on the UI thread, so the caller waits until the control is updated.
        /// </summary>
        private void Invoke(System.Action action)
        {
            if (InvokeRequired)
                base.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// The params array may be empty, as it is for the parameters page.
        /// </summary>
        private static WizardPage NewPage(string name, string text, string description, params Control[] controls)
        {
            var page = new WizardPage { Name = name, Text = text, DescriptionText = description };
            page.Controls.AddRange(controls);
            return page;
        }
    }
}
