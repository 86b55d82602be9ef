/*
 * Single callback passing the collection of UI entity ids on a weapon bar item add or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorDetailsWeaponBarItemEventListener
    {
        void SurvivorDetailsWeaponBarItemAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
