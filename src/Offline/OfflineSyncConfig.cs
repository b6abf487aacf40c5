/*
 * Holds the settings for an offline sync between a source and a destination server. These cover
 * which user to sync or whether to sync all users, each server's IP, TCP and HTTP ports, the last
 * sync time on each side, and the entity and relation table names to include. The class is a plain
 * settings bag with no logic. The constructor fills every field except the two table lists and
 * IsSyncAllUsers with "not set" values.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    /// <summary>
    /// Every field is a bool, int, Guid, string, DateTime or List&lt;string&gt;, so the whole
    /// object can go through .NET serialization.
    /// </summary>
    [Serializable]
    public class OfflineSyncConfig
    {
        private bool _isOfflineServer;
        public bool IsOfflineServer
        {
            get { return _isOfflineServer; }
            set { _isOfflineServer = value; }
        }

        /// <summary>
        /// The constructor does not set this, so it starts as false, the default for bool.
        /// </summary>
        private bool _isSyncAllUsers;
        public bool IsSyncAllUsers
        {
            get { return _isSyncAllUsers; }
            set { _isSyncAllUsers = value; }
        }

        private Guid _userId;
        public Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        private string _srcServerIP;
        public string SrcServerIP
        {
            get { return _srcServerIP; }
            set { _srcServerIP = value; }
        }

        private int _srcServerTcpPort;
        public int SrcServerTcpPort
        {
            get { return _srcServerTcpPort; }
            set { _srcServerTcpPort = value; }
        }

        private int _srcServerHttpPort;
        public int SrcServerHttpPort
        {
            get { return _srcServerHttpPort; }
            set { _srcServerHttpPort = value; }
        }

        /// <summary>
        /// Starts as DateTime.MinValue, which is earlier than any other DateTime value.
        /// </summary>
        private DateTime _srcLastSync;
        public DateTime SrcLastSync
        {
            get { return _srcLastSync; }
            set { _srcLastSync = value; }
        }
        

        private string _destServerIP;
        public string DestServerIP
        {
            get { return _destServerIP; }
            set { _destServerIP = value; }
        }

        private int _destServerTcpPort;
        public int DestServerTcpPort
        {
            get { return _destServerTcpPort; }
            set { _destServerTcpPort = value; }
        }

        private int _destServerHttpPort;
        public int DestServerHttpPort
        {
            get { return _destServerHttpPort; }
            set { _destServerHttpPort = value; }
        }

        private DateTime _destLastSync;
        public DateTime DestLastSync
        {
            get { return _destLastSync; }
            set { _destLastSync = value; }
        }

        /// <summary>
        /// The constructor leaves both table lists null, so code that reads them must assign them
        /// first or check for null.
        /// </summary>
        private List<string> _entityTables;
        public List<string> EntityTables
        {
            get { return _entityTables; }
            set { _entityTables = value; }
        }

        private List<string> _relationTables;
        public List<string> RelationTables
        {
            get { return _relationTables; }
            set { _relationTables = value; }
        }

        /// <summary>
        /// Null IPs and port -1 mark an endpoint as unset, because -1 lies outside the valid port
        /// range of 0 to 65535. UserId starts as Guid.Empty.
        /// </summary>
        public OfflineSyncConfig()
        {
            IsOfflineServer = false;
            UserId = Guid.Empty;
            SrcServerIP = null;
            SrcServerTcpPort = -1;
            SrcServerHttpPort = -1;
            DestServerIP = null;
            DestServerTcpPort = -1;
            DestServerHttpPort = -1;
            SrcLastSync = DateTime.MinValue;
            DestLastSync = DateTime.MinValue;
        }
    }
}
