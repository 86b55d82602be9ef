/*
 * Single callback passing the collection of core entity ids when the selected marker is added or
 * removed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectedEventListener
    {
        void SelectedAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
