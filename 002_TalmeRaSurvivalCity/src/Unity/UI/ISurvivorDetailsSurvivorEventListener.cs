/*
 * Single callback passing the collection of UI entity ids on a survivor details survivor add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorDetailsSurvivorEventListener
    {
        void SurvivorDetailsSurvivorAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
