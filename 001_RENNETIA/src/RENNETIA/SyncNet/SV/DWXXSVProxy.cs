/*
 * Downloads unit information by passing the caller's access token to the IDWXXService proxy that
 * the base class supplies.
 */
using System;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    public class DWXXSVProxy : SVProxyBase<IDWXXService>
    {
        /// <summary>
        /// 下载单位信息
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public DwInfo GetDWXX(String access_token)
        {
            // The token is not checked here, and any exception from the call reaches the caller.
            return GetProxy().GetDWXX(access_token);
        }
    }
}
