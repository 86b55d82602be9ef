/*
 * Debug group view for core entities matching CoreMatcher.InputCollider, typed on
 * DebugInputColliderViewBehaviour. Input-collider add/remove notifications are forwarded unchanged
 * to the inherited ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugInputCollidersView : CoreEntityGroupStateView<DebugInputColliderViewBehaviour>, IInputColliderEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.InputCollider;
        }

        void IInputColliderEventListener.InputColliderAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            // Replace overwrites any input-collider event listener the entity already holds, so a
            // repeat call does not throw.
            listener.ReplaceInputColliderEventListener(this);
        }
    }
}
