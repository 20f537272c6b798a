/*
 * Immutable holder of the JSON file path and the overwrite flag; the settings editor creates it
 * and the import source reads it.
 */
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Data.Import;

namespace Dratara.Daldefen.Infrastructure.Data.Import.Daldefen
{
	public class DaldefenJsonImportSourceParameters : IImportSourceParameters
	{
		private readonly string _filePath;
		private readonly bool _overwriteData;

		/// <summary>
		/// This overload leaves the overwrite flag false.
		/// </summary>
		public DaldefenJsonImportSourceParameters(string dbFilePath)
		{
			_filePath = dbFilePath;
		}

		public DaldefenJsonImportSourceParameters(string dbFilePath, bool overwriteData)
		{
			_filePath = dbFilePath;
			_overwriteData = overwriteData;
		}

		public string FilePath
		{
			get { return _filePath;  }
		}

		public bool OverwriteData
		{
			get { return _overwriteData; }
		}
	}
}
