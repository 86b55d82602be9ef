/*
 * Single callback passing the collection of UI entity ids on a survivor panel spot add or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorPanelSpotEventListener
    {
        void SurvivorPanelSpotAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
