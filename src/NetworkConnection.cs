/*
 * Opens a disk connection to a remote share with the given credentials through the Windows
 * networking API in mpr.dll, and removes it again on Dispose, so share access belongs inside a
 * using block. If the API returns a non-zero code, the constructor throws Win32Exception carrying
 * that code, and no object is left to dispose. NetResource and the three enums mirror the
 * structure and constants the API expects, which is why the field order is fixed by the sequential
 * layout.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;

namespace ITAD
{
    // 공유 폴더(networkName)에 credentials 로 로그온하고, Dispose 때 연결을 끊는다.
    public class NetworkConnection : IDisposable
    {
        private readonly string _networkName;

        public NetworkConnection(string networkName, NetworkCredential credentials)
        {
            _networkName = networkName;

            var netResource = new NetResource
            {
                Scope = ResourceScope.GlobalNetwork,
                ResourceType = ResourceType.Disk,
                DisplayType = ResourceDisplaytype.Share,
                RemoteName = networkName
            };

            var userName = string.IsNullOrEmpty(credentials.Domain)
                ? credentials.UserName
                : credentials.Domain + @"\" + credentials.UserName;

            var result = WNetAddConnection2(netResource, credentials.Password, userName, 0);
            if (result != 0)
            {
                throw new Win32Exception(result, "Error connecting to remote share");
            }
        }

        public void Dispose()
        {
            // force is true, so the connection is dropped even while files on the share are open;
            // the result code is ignored.
            WNetCancelConnection2(_networkName, 0, true);
        }

        [DllImport("mpr.dll")]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string username, int flags);

        [DllImport("mpr.dll")]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        [StructLayout(LayoutKind.Sequential)]
        public class NetResource
        {
            public ResourceScope Scope;
            public ResourceType ResourceType;
            public ResourceDisplaytype DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }

        public enum ResourceScope
        {
            GlobalNetwork = 2
        }

        public enum ResourceType
        {
            Disk = 1
        }

        public enum ResourceDisplaytype
        {
            Share = 3
        }
    }
}
