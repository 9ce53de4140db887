using System.ServiceModel;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the XCJC cloud sync (RENNETIA.Sync.Remote.CloudSyncClient at http://{ip}:8000/YBCXSync/YBCXSync): ICloudSync2's operations (DWWSIService.IModelService's four) and known types.
    /// </summary>
    [ServiceContract]
    public interface ICloudSyncChannel : ICloudSync2
    {
    }
}
