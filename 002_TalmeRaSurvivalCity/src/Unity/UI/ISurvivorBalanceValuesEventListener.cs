/*
 * Single callback passing the collection of meta entity ids on a survivor balance values add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorBalanceValuesEventListener
    {
        void SurvivorBalanceValuesAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
