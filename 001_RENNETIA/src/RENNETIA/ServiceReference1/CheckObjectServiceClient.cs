namespace RENNETIA.ServiceReference1 {
    using System.Collections.Generic;
    using System.ServiceModel;
    using RENNETIA.SyncNet.SV;
    using TelriRa;
    
    
    /// <summary>
    /// Client of the platform's ICheckObjectService over BasicHttpBinding, at the platform's address
    /// (SVSettings.PlatformAddress) followed by the contract's name.
    /// </summary>
    public class CheckObjectServiceClient : ClientBase<ICheckObjectService>, ICheckObjectService {
        
        public CheckObjectServiceClient() : 
                base(new BasicHttpBinding(), new EndpointAddress(SVSettings.PlatformAddress.TrimEnd('/') + "/" + typeof(ICheckObjectService).Name)) {
        }
        
        public IList<CheckObject> GetCheckObjects(int pageIndex, string access_token) {
            return base.Channel.GetCheckObjects(pageIndex, access_token);
        }
    }
}
