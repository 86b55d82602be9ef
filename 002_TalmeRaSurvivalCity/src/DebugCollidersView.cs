/*
 * Debug group view for core entities matching CoreMatcher.Collider, typed on
 * DebugColliderViewBehaviour. Collider add/remove notifications are forwarded unchanged to the
 * inherited ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugCollidersView : CoreEntityGroupStateView<DebugColliderViewBehaviour>, IColliderEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Collider;
        }

        void IColliderEventListener.ColliderAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            // Replace overwrites any collider event listener the entity already holds, so calling
            // this twice does not throw.
            listener.ReplaceColliderEventListener(this);
        }
    }
}
