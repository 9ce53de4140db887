using System.ServiceModel;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the NCPCJ cloud sync (RENNETIA.Sync.Primary.PrimarySyncClient): ICloudSync2's operations (DWWSIService.IModelService's four) and known types.
    /// </summary>
    [ServiceContract]
    public interface IPrimarySyncService : ICloudSync2
    {
    }
}
