/*
 * Fetches a page of check objects from a remote service through a single service client created
 * with the proxy, passing the caller's access token.
 */
using System.Collections.Generic;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    public class CheckObjectSVProxy: SVProxyBase<ICheckObjectService>

    {
        /// <summary>
        /// Created once per proxy instance, so every GetCheckObjects call on the same proxy goes
        /// through this same client.
        /// </summary>
        ICheckObjectService proxy = new ServiceReference1.CheckObjectServiceClient();

        public IList<CheckObject> GetCheckObjects(int pageIndex, string access_token)
        {
            return proxy.GetCheckObjects(pageIndex, access_token);
        }
    }
}
