/*
 * Shows a core entity's move delay as an integer, and shows 0 once the delay is removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class EntityMoveDelayView : EntityView<float>, IMoveDelayStateListener
    {
        public IntViews MoveDelayViews;

        public void MoveDelayChanged(int moveDelay)
        {
            MoveDelayViews.Value = moveDelay;
        }

        public void MoveDelayRemoved()
        {
            MoveDelayViews.Value = 0;
        }

        protected override void AddListener(UIEntity listenerEntity)
        {
            // Registers for move-delay changes on the entity given by the last SetTarget.
            listenerEntity.AddMoveDelayStateListener(EntityId, this);
        }
    }
}
