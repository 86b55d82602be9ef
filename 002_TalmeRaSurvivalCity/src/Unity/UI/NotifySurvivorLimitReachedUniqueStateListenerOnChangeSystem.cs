/*
 * Broadcasts each change of the core survivor-limit flag to every registered UI listener. The flag
 * is read when Execute runs, so a set followed by a clear in the same frame reports false.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorLimitReachedUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;
        
        public NotifySurvivorLimitReachedUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorLimitReached.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
    			// GetEntities hands back an array, so callbacks that change the group do not
    			// disturb this loop.
    			var listeners = uiContext.GetGroup(UIMatcher.SurvivorLimitReachedUniqueStateListener).GetEntities();
    			foreach (var listener in listeners)
    			{
                    if(!listener.hasSurvivorLimitReachedUniqueStateListener) continue;
                    // A removed flag arrives as false and an added flag as true.
                    listener.survivorLimitReachedUniqueStateListener.listener.IsSurvivorLimitReachedChanged(entity.isSurvivorLimitReached);
    			}
            }
        }
    }
}
