/*
 * Lets a sync run be stopped through IfStop and paced by pauses measured from LastPause.
 */
using System;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface ISyncEngine
    {
        bool IfStop { get; set; }

        DateTime LastPause { get; set; }

        int GetPauseMilliseconds();

        int GetPauseAfterMilliseconds();
    }
}
