/*
 * Reacts to PlayerLevel being added to or removed from a core entity and forwards the change to
 * every UI entity holding a PlayerLevelUniqueStateListener. While the component exists it calls
 * PlayerLevelChanged with the value, and once it is gone it calls PlayerLevelRemoved. Listeners
 * attached later get their first value from CallPlayerLevelUniqueStateListenerInitializeSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerLevelUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyPlayerLevelUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) :
            base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerLevel.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Always true, so removals reach Execute as well.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The branch reads the entity as it is now: if the level is set to 3 and removed
                // in the same frame, only PlayerLevelRemoved is sent.
                if (e.hasPlayerLevel)
                {
                    // GetEntities returns a snapshot array, and the has check below skips a
                    // listener removed by an earlier callback in this loop.
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerLevelUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerLevelUniqueStateListener)
                        {
                            listenerEntity.playerLevelUniqueStateListener.listener.PlayerLevelChanged(e.playerLevel.value);
                        }
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerLevelUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerLevelUniqueStateListener)
                        {
                            listenerEntity.playerLevelUniqueStateListener.listener.PlayerLevelRemoved();
                        }
                    }
                }
            }
        }
    }
}
