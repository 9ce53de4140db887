using System.ServiceModel;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the JGDX cloud sync (RENNETIA.Sync.CloudClient.CloudSyncClient at {ip}/EcpVerSync.svc): its channel is used as ICloudSync2, whose operations and known types it takes.
    /// </summary>
    [ServiceContract]
    public interface ICloudSync : ICloudSync2
    {
    }
}
