/*
 * Debug group view for core entities matching CoreMatcher.Bounds, typed on
 * DebugBoundsViewBehaviour. It registers for bounds add/remove events and passes each batch of
 * entity ids unchanged to the inherited ComponentAddedOrRemoved. It also supplies the asset path
 * for each entity's view.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class DebugBoundsView : CoreEntityGroupStateView<DebugBoundsViewBehaviour>, IBoundsEventListener
    {
        void IBoundsEventListener.BoundsAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        protected override AssetPath GetAssetPath(CoreEntityId entity)
        {
            // The entity argument is not consulted, so every entity gets this same pooled prefab
            // path.
            return AssetPath.FromPath("PoolResources/Debug/DebugShapes/DebugBounds");
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Bounds;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddBoundsEventListener(this);
        }
    }
}
