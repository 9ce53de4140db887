using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// Proxy for IUserService. Like the check proxy, it forwards through a _channel field that holds
    /// the channel GetProxy creates.
    /// </summary>
    public class UserSVProxy : SVProxyBase<IUserService>
    {
        private IUserService _channel;

        public UserSVProxy()
        {
            _channel = GetProxy();
        }
        public IList<User> GetUser(int pageIndex, string access_token)
        {
            // Returns one page of users for pageIndex; paging is left to the server.
            return _channel.GetUser(pageIndex, access_token);
        }
    }
}
