/*
 * Single callback passing the collection of meta entity ids on a start menu item add or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorStartMenuItemEventListener
    {
        void SurvivorStartMenuItemAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
