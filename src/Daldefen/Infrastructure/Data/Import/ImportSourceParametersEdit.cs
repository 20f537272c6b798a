using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// Base of the import sources' settings panels; errorProvider marks the wrong fields.
    /// </summary>
    public abstract class ImportSourceParametersEdit : UserControl, IImportSourceParametersEdit
    {
        protected DXErrorProvider errorProvider;

        protected ImportSourceParametersEdit()
        {
            errorProvider = new DXErrorProvider();
            errorProvider.ContainerControl = this;
        }

        public IImportSourceParameters GetImportSourceParameters()
        {
            return GetImportSourceParametersFromView();
        }

        protected abstract IImportSourceParameters GetImportSourceParametersFromView();

        public virtual void FillParameters(IImportSourceParameters parameters)
        {
        }

        /// <summary>
        /// Clears the marks of an earlier check; a panel with nothing to check is always valid.
        /// </summary>
        public virtual bool ValidateParameters()
        {
            errorProvider.ClearErrors();
            return true;
        }
    }
}
