/*
 * Keeps one GatherResourceUI per core entity that is both a building and being gathered. The list
 * is refreshed whenever the being-gathered event fires.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class GatherResourcesUI : CoreEntityGroupStateView<GatherResourceUI>, IBeingGatheredEventListener
    {
        void IBeingGatheredEventListener.BeingGatheredAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            // The event's own collection is ignored; the full list of ids matching the matcher is
            // rebuilt each time.
            ComponentAddedOrRemoved(GetEntityIds());
        }
        
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.BeingGathered);
        }

        /// <summary>
        /// The entity id is not used. While the core context is flagged as a stranger village,
        /// every entity is filtered out.
        /// </summary>
        protected override bool Filter(CoreEntityId entityId)
        {
            return !Unity.UnityContexts.SharedInstance.Contexts.core.isStrangerVillage;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddBeingGatheredEventListener(this);
        }

        protected override void AdjustStateViewAfterSetup(GatherResourceUI go)
        {
            // Resets each spawned panel's rotation to zero, so it is not drawn tilted.
            go.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }
}
