using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Common.Entities
{
    public class SmtpSetting : NamedEntityBase
    {
    }
}
