using System.Resources;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Import;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster2.Localization {
    #pragma warning restore 1591
}
