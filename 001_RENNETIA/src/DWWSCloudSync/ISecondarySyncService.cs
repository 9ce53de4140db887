using System.ServiceModel;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the JYCX cloud sync (RENNETIA.Sync.Secondary.SecondarySyncClient): ICloudSync2's operations (DWWSIService.IModelService's four) and known types.
    /// </summary>
    [ServiceContract]
    public interface ISecondarySyncService : ICloudSync2
    {
    }
}
