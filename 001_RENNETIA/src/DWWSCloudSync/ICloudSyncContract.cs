using System.ServiceModel;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the ZALRATRA cloud sync (App.Sync.Client.SyncClient at http://{ip}/DWWSICStockIntegration.svc): ICloudSync2's operations (DWWSIService.IModelService's four) and known types.
    /// </summary>
    [ServiceContract]
    public interface ICloudSyncContract : ICloudSync2
    {
    }
}
