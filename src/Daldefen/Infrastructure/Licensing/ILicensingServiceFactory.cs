/*
 * A factory with one method that returns an ILicensingService.
 */
namespace Dratara.Infrastructure.Licensing
{
    public interface ILicensingServiceFactory
    {
        ILicensingService Create();
    }
}
