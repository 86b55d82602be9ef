/*
 * Single callback passing the collection of core entity ids on a survivor add or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorEventListener
    {
        void SurvivorAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
