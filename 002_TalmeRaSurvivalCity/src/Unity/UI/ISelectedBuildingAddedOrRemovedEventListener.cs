/*
 * Single callback passing the collection of core entity ids for a selected-building add or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectedBuildingAddedOrRemovedEventListener
    {
        void SelectedBuildingAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
