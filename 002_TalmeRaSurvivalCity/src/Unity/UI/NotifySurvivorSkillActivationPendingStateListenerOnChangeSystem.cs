/*
 * Forwards additions and removals of a survivor's skill-activation-pending flag to the UI
 * listeners indexed under that survivor's id. The value sent is the flag as it stands when Execute
 * runs, so the last state in a frame wins.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSkillActivationPendingStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;

        public NotifySurvivorSkillActivationPendingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorSkillActivationPending.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
    			// The indexed set is copied into a new list so callbacks that change listener
    			// components cannot alter the collection during iteration.
    			var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorSkillActivationPendingStateListener(entity.id.value));
    			foreach (var listener in listeners)
    			{
                    // Skipped if an earlier callback removed this listener's component.
                    if(!listener.hasSurvivorSkillActivationPendingStateListener) continue;
                    listener.survivorSkillActivationPendingStateListener.listener.IsSurvivorSkillActivationPendingChanged(entity.isSurvivorSkillActivationPending);
    			}
            }
        }
    }
}
