/*
 * Declares one callback for both additions and removals, which receives the affected CoreEntityId
 * collection.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWaveSpawnEventListener
    {
        void WaveSpawnAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
