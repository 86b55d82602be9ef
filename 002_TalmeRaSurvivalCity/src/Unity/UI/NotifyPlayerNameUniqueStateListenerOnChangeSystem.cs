/*
 * Forwards each add or removal of PlayerName on a core entity to all UI entities with a
 * PlayerNameUniqueStateListener. While the component exists it calls PlayerNameChanged with
 * userName, displayName and claimedDisplayName, and once it is gone it calls PlayerNameRemoved.
 * Listeners added later get the current name from
 * CallPlayerNameUniqueStateListenerInitializeSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerNameUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyPlayerNameUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) :
            base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerName.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // True keeps removals in the batch; Execute picks the branch from hasPlayerName.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The state read is the one at Execute time, so a name added and removed within
                // one frame yields only PlayerNameRemoved.
                if (e.hasPlayerName)
                {
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerNameUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listeners)
                    {
                        // An earlier callback in this loop may have removed this listener
                        // component, which the snapshot from GetEntities would still list.
                        if (listenerEntity.hasPlayerNameUniqueStateListener)
                        {
                            listenerEntity.playerNameUniqueStateListener.listener.PlayerNameChanged(
                                e.playerName.userName,
                                e.playerName.displayName,
                                e.playerName.claimedDisplayName
                            );
                        }
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerNameUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerNameUniqueStateListener)
                        {
                            listenerEntity.playerNameUniqueStateListener.listener.PlayerNameRemoved();
                        }
                    }
                }
            }
        }
    }
}
