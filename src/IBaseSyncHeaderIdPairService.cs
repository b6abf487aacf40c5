/*
 * Reads and updates the id pairs behind sync header pairs, working against the sync config passed
 * to Initialize.
 */
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface IBaseSyncHeaderIdPairService<TInfoFloId, TExternalId>
    {
        void Initialize(SyncConfig config);

        /// <summary>
        /// Returns the id pairs whose sync is not in a successful state.
        /// </summary>
        IEnumerable<BaseHeaderIdPair<TInfoFloId, TExternalId>> LoadAllUnSuccessHeaderPairs();

        /// <summary>
        /// 加载所有有效的headerpair，这里有效的意思是指，headerpair存在，并且headerpair中infoflo，external的idpair与参数给的idpair吻合
        /// 这个功能是用于输出trace log时使用的，因为发生sync exception以后，headerpair会应为rollback将id置为0。
        /// 而这个rollback后置为0的id会导致所的headerpair都无法根据id进行查询，从而导致无法输出正确的id。所以这里需要使用给定的有值的
        /// id配对来查询该headerpair。
        /// 使用list而不是hashset的方式是因为可以接受重复的id
        /// </summary>
        /// <param name="infoFloIds"></param>
        /// <param name="externalIds"></param>
        /// <returns></returns>
        IEnumerable<BaseHeaderIdPair<TInfoFloId, TExternalId>> LoadAllValidHeaderPairs(IList<TInfoFloId> infoFloIds, IList<TExternalId> externalIds);

        /// <summary>
        /// Takes a whole sync header pair and returns an enumerable of id pairs, so one header pair
        /// update can touch more than one id pair record.
        /// </summary>
        IEnumerable<BaseHeaderIdPair<TInfoFloId, TExternalId>> Update(BaseSyncHeaderPair<TInfoFloId, TExternalId> headerPair);
    }
}
