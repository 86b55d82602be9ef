/*
 * Debug group view for core entities matching CoreMatcher.AttackRange, typed on
 * DebugAttackRangeViewBehaviour. InitializeListener registers it for attack-range add/remove
 * events, and each batch of affected entity ids is passed unchanged to the inherited
 * ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugAttackRangesView : CoreEntityGroupStateView<DebugAttackRangeViewBehaviour>, IAttackRangeEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AttackRange;
        }

        void IAttackRangeEventListener.AttackRangeAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddAttackRangeEventListener(this);
        }
    }
}
