/*
 * Keeps one BuildingUI per selected building that is not a gatherable resource, harvestable or
 * ruin. Selection events rebuild the views from the group, except while the core context holds the
 * Night component, and each spawned view has its rotation reset.
 */
using UnityEngine;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingsUI : CoreEntityGroupStateView<BuildingUI>, ISelectedBuildingAddedOrRemovedEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Selected).NoneOf(CoreMatcher.GatherableResource, CoreMatcher.Harvestable, CoreMatcher.Ruin);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceSelectedBuildingAddedOrRemovedEventListener(this);
        }

        protected override void AdjustStateViewAfterSetup(BuildingUI go)
        {
            go.transform.eulerAngles = Vector3.zero;
        }

        /// <summary>
        /// At night these events are dropped entirely. The views stay as they were until the first
        /// selection change after night ends, which then rebuilds from the full current group.
        /// </summary>
        void ISelectedBuildingAddedOrRemovedEventListener.SelectedBuildingAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            CoreContext cs = (CoreContext)Context;
            if (!cs.hasNight)
            {
                ComponentAddedOrRemoved(GetEntityIds());
            }
        }
    }
}
