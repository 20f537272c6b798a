/*
 * Lists the supported device models, numbered from zero in declared order.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum DeviceTypes
    {
        PR602_PR602D_PR602L,
        PR602LCD
    }
}
