/*
 * Keeps one BuildingRuinUI per core entity that is a ruin but neither a gatherable resource nor
 * under construction. Group changes are forwarded, and each spawned view has its rotation reset.
 */
using UnityEngine;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingRuinsUI : CoreEntityGroupStateView<BuildingRuinUI>, IRuinEventListener
    {
        /// <summary>
        /// The supplied ids are forwarded directly, unlike the sibling group views, which query
        /// again through GetEntityIds.
        /// </summary>
        void IRuinEventListener.RuinAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            // Construction is excluded here as well, so a ruin leaves this group once a
            // construction starts on it.
            return CoreMatcher.AllOf(CoreMatcher.Ruin).NoneOf(CoreMatcher.GatherableResource, CoreMatcher.Construction);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddRuinEventListener(this);
        }

        /// <summary>
        /// Zeroing the Euler angles keeps each spawned view unrotated.
        /// </summary>
        protected override void AdjustStateViewAfterSetup(BuildingRuinUI go)
        {
            go.transform.eulerAngles = Vector3.zero;
        }
    }
}
