/*
 * Debug group view for core entities matching CoreMatcher.Hitbox, typed on
 * DebugHitboxViewBehaviour. InitializeListener registers it for hitbox add/remove events, and each
 * batch of entity ids goes unchanged to the inherited ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugHitboxesView : CoreEntityGroupStateView<DebugHitboxViewBehaviour>, IHitboxEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Hitbox;
        }

        void IHitboxEventListener.HitboxAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddHitboxEventListener(this);
        }
    }
}
