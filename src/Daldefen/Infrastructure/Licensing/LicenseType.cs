/*
 * License kinds, numbered explicitly from 0 to 3.
 */
namespace Dratara.Infrastructure.Licensing
{
    public enum LicenseType
    {
        Standard = 0,
        Extended = 1,
        Subscription = 2,
        Trial = 3
    }
}
