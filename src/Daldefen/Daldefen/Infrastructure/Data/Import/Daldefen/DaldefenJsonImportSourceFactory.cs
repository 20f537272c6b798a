/*
 * Exported through MEF as an IImportSourceFactory, this factory pairs the JSON settings editor
 * with the DaldefenJsonImportSource it creates. It takes its name and description from localized
 * resources and declares the work modes where it is offered.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization;

namespace Dratara.Daldefen.Infrastructure.Data.Import.Daldefen
{
	[Export(typeof(IImportSourceFactory))]
	public class DaldefenJsonImportSourceFactory : DaldefenImportSourceFactory
	{
		public override IImportSourceParametersEdit CreateParametersEdit()
		{
			return new DaldefenMaster3.DaldefenJsonImportSourceParametersEdit();
		}

		/// <summary>
		/// Parameters and services are passed through unchanged, and the import source does its own
		/// checking.
		/// </summary>
		public override IImportSource Create(IImportSourceParameters parameters, global::Dratara.Application.Services.Core.IServiceProvider services)
		{
			return new DaldefenJsonImportSource(parameters, services);
		}

		public override bool ShouldSkipSettingsPages
		{
			get { return false; }
		}

		public override string Name
		{
			get { return ImportSourceLocalization.ImportSourceName; }
		}

		public override string Description
		{
			get { return ImportSourceLocalization.ImportSourceDescription; }
		}

		public override int Index
		{
			get { return -1; }
		}

		public override bool ShowLoadingDataImportSourceParameters
		{
			get { return false; }
		}
		/// <summary>
		/// Of these four modes, the import source narrows the object types only for RULES_OF_WORK
		/// and T3DALDEFEN.
		/// </summary>
		public override List<DaldefenMasterWorkModeTypes> GetSupportedWorkModes()
		{
			return new List<DaldefenMasterWorkModeTypes>
			{
				   DaldefenMasterWorkModeTypes.RULES_OF_WORK,
				   DaldefenMasterWorkModeTypes.OPTIMY,
				   DaldefenMasterWorkModeTypes.T3DALDEFEN,
				   DaldefenMasterWorkModeTypes.PROMAX

			};
		}
	}
}
