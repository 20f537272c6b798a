/*
 * Formats date text in DevExpress grids and date editors as dd.MM.yyyy. Each overload hooks a
 * display-text event so that only the shown text changes, never the bound value. Both overloads
 * use the same test: the text must match d.MM.yyyy or dd.MM.yyyy and parse as a real date before
 * its text is replaced. The DateEdit overload also formats actual DateTime values directly.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Daldefen.Presentation.WindowsForms.Helpers
{
	/// <summary>
	/// Global DateTime formatting for DevExpress controls in DALDEFENMaster4.
	/// Displays all date fields in dd.MM.yyyy format (with leading zeros).
	/// </summary>
	public static class DALDEFENDateFormatHelper
	{
		// Attach to GridView columns
		public static void AttachGlobalDateFormatter(GridView gridView)
		{
			// Only string cell values are rewritten. DateTime cells keep the grid's own
			// formatting.
			gridView.CustomColumnDisplayText += (sender, e) =>
			{
				if (e.Value is string strValue)
				{
					// The pattern needs a two-digit month and a four-digit year. So "5.3.2024" is
					// rejected and shown as-is.
					Regex regex = new Regex(@"^\d{1,2}\.\d{2}\.\d{4}$");
					if (regex.IsMatch(strValue))
					{
						// Parsing also rejects dates that match the pattern but cannot exist, such
						// as "31.02.2024", so their text stays unchanged.
						if (DateTime.TryParseExact(strValue, new[] { "d.MM.yyyy", "dd.MM.yyyy" },
							null, DateTimeStyles.None, out DateTime parsedDate))
						{
							// The day is padded to two digits, e.g. "5.03.2024" becomes
							// "05.03.2024".
							e.DisplayText = parsedDate.ToString("dd.MM.yyyy");
						}
					}
				}
			};
		}

		// Attach to standalone DateEdit controls
		public static void AttachGlobalDateFormatter(DateEdit dateEdit)
		{
			dateEdit.CustomDisplayText += (sender, e) =>
			{
				switch (e.Value)
				{
					// A real DateTime needs no parsing and is formatted straight away.
					case DateTime dateValue:
						e.DisplayText = dateValue.ToString("dd.MM.yyyy");
						break;

					default:
						// Null values fall through with their default display text.
						if (e.Value != null)
						{
							string strValue = e.Value.ToString();
							Regex regex = new Regex(@"^\d{1,2}\.\d{2}\.\d{4}$");
							if (regex.IsMatch(strValue))
							{
								if (DateTime.TryParseExact(strValue, new[] { "d.MM.yyyy", "dd.MM.yyyy" },
									null, DateTimeStyles.None, out DateTime parsedDate))
								{
									e.DisplayText = parsedDate.ToString("dd.MM.yyyy");
								}
							}
						}
						break;
				}
			};
		}
	}
}
