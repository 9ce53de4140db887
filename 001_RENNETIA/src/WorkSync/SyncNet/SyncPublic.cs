/*
 * Builds an access token string by filling a string-table format with the DwInfo ID, client
 * service number and current user ID.
 */
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using Resources3;
using System.Runtime.CompilerServices;

namespace WorkSync.SyncNet
{
	public class SyncPublic
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetAccessToken()
		{
			// The explicit casts throw InvalidCastException if the stored objects have other
			// types, and a null object fails on its ID.
			return string.Format((string)StringTable.Resolve(68708), ((DwInfo)SysPublicObj.DWInfo).ID, ClientManager.ServiceNumber, ((TelriRa.User)SysPublicObj.CurrentUser).ID);
		}
	}
}
