/*
 * Single callback passing the collection of core entity ids for a selected gatherable resource add
 * or remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectedGatherableResourceAddedOrRemovedEventListener
    {
        void SelectedGatherableResourceAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
