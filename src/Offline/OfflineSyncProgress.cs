/*
 * Records one sync run's progress: start and end times, status, a Current/Total count, a done flag
 * and a list of messages. It derives from CloneableItem of its own type.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    [Serializable]
    public class OfflineSyncProgress : CloneableItem<OfflineSyncProgress>
    {
        /// <summary>
        /// These two are public fields rather than properties, and the constructor leaves them at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartTime;
        public DateTime EndTime;

        private List<string> _message;
        public List<string> Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private SyncProcessStatus _status;
        public SyncProcessStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _current;
        public int Current
        {
            get { return _current; }
            set { _current = value; }
        }

        private int _total;
        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        private bool _done;
        public bool Done
        {
            get { return _done; }
            set { _done = value; }
        }

        /// <summary>
        /// Only Message is created here. Status starts as Idle, the enum's first value, while
        /// Current and Total start at 0 and Done at false.
        /// </summary>
        public OfflineSyncProgress()
        {

            Message = new List<string>();
        }
    }
}
