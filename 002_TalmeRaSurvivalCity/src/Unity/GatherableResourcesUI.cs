/*
 * Keeps one GatherableResourceUI for each core entity that is both a gatherable resource and
 * selected. The set is rebuilt whenever a selected gatherable resource is added or removed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GatherableResourcesUI : CoreEntityGroupStateView<GatherableResourceUI>, ISelectedGatherableResourceAddedOrRemovedEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AllOf(CoreMatcher.GatherableResource, CoreMatcher.Selected);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddSelectedGatherableResourceAddedOrRemovedEventListener(this);
        }

        protected override void AdjustStateViewAfterSetup(GatherableResourceUI go)
        {
            // Spawned panels are reset to zero rotation.
            go.transform.eulerAngles = new Vector3(0, 0, 0);
        }

        void ISelectedGatherableResourceAddedOrRemovedEventListener.SelectedGatherableResourceAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            // The ids passed with the event are ignored; every matching entity is looked up again
            // through the matcher.
            ComponentAddedOrRemoved(GetEntityIds());
        }
    }
}
