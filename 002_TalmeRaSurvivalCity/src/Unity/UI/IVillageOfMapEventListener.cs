/*
 * Declares one callback for both additions and removals, which receives the affected MetaEntityId
 * collection.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVillageOfMapEventListener
    {
        void VillageOfMapAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
