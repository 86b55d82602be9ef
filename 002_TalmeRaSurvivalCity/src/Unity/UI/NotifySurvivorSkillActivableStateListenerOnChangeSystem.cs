/*
 * Forwards additions and removals of a survivor's skill-activable flag to the UI listeners indexed
 * under that survivor's id. The flag is passed as read when Execute runs, so an add and a remove
 * in the same frame report false.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSkillActivableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;

        public NotifySurvivorSkillActivableStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorSkillActivable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
    			// The indexed set is copied first so listener callbacks that change components do
    			// not modify what is being iterated.
    			var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorSkillActivableStateListener(entity.id.value));
    			foreach (var listener in listeners)
    			{
                    // Skipped if an earlier callback removed this listener's component.
                    if(!listener.hasSurvivorSkillActivableStateListener) continue;
                    listener.survivorSkillActivableStateListener.listener.IsSurvivorSkillActivableChanged(entity.isSurvivorSkillActivable);
    			}
            }
        }
    }
}
