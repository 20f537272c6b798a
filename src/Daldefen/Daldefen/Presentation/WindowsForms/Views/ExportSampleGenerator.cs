using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Builds the sample row an export format shows while it is edited: the chosen items in their
    /// order, a delimiter item as the delimiter, a custom text item as the custom text, date and
    /// time items as a sample moment in the chosen format and every other item as its sample value.
    /// </summary>
    public class ExportSampleGenerator
    {
        private const string DelimiterType = "Delimiter";
        private const string CustomTextType = "CustomText";
        private static readonly DateTime SampleMoment = new DateTime(2020, 1, 31, 8, 0, 0);

        /// <summary>
        /// The chosen items (<see cref="ExportEntryFormatItem"/>), in export order.
        /// </summary>
        public IEnumerable ResultList { get; set; }

        /// <summary>
        /// The items not chosen; they do not appear in the sample.
        /// </summary>
        public IEnumerable PrimaryList { get; set; }

        public string Delimiter { get; set; }

        public string DateTimeFormat { get; set; }

        public string CustomText { get; set; }

        public string GenerateSampleRow()
        {
            var row = new StringBuilder();
            foreach (var item in (ResultList ?? Enumerable.Empty<object>()).OfType<ExportEntryFormatItem>())
            {
                row.Append(GetSample(item));
            }
            return row.ToString();
        }

        private string GetSample(ExportEntryFormatItem item)
        {
            switch (item.Type)
            {
                case DelimiterType:
                    return Delimiter ?? string.Empty;
                case CustomTextType:
                    return CustomText ?? string.Empty;
            }
            if (item.Type != null && (item.Type.IndexOf("Date", StringComparison.OrdinalIgnoreCase) >= 0
                                      || item.Type.IndexOf("Time", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return FormatMoment();
            }
            return string.IsNullOrEmpty(item.Value) ? item.DynamicName ?? item.Type ?? string.Empty : item.Value;
        }

        private string FormatMoment()
        {
            try
            {
                return string.IsNullOrEmpty(DateTimeFormat)
                    ? SampleMoment.ToString(CultureInfo.InvariantCulture)
                    : SampleMoment.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return DateTimeFormat;
            }
        }
    }
}
