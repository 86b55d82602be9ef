/*
 * Reports, in one call, the MetaEntityIds whose building balance values were added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildingBalanceValuesEventListener
    {
        void BuildingBalanceValuesAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
