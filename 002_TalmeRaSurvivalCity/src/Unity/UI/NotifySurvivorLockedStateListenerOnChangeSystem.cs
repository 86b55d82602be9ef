/*
 * Forwards additions and removals of a survivor's locked flag to the UI listeners indexed under
 * that survivor's id. The flag is passed as it stands when Execute runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorLockedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;

        public NotifySurvivorLockedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorLocked.AddedOrRemoved());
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
    			// components cannot modify the collection during iteration.
    			var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorLockedStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Skipped if an earlier callback removed this listener's component.
                    if (!listener.hasSurvivorLockedStateListener) continue;
                    listener.survivorLockedStateListener.listener.IsSurvivorLockedChanged(entity.isSurvivorLocked);
                }
            }
        }
    }
}
