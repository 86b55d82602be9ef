/*
 * Tracks the player component in the core context and notifies every player listener in the UI
 * context. An entity that holds the component sends its player id; one that no longer holds it
 * sends a removal. Listeners are not matched to a target id, so all of them hear every change.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {

        UIContext uiContext;

        public NotifyPlayerUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Player.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No id is required, because listeners are taken from the whole group rather than from
            // an id index.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasPlayer)
                {
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerUniqueStateListener).GetEntities();
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPlayerUniqueStateListener)
                            listener.playerUniqueStateListener.listener.
                                PlayerChanged(e.player.playerId);
                    }
                }
                else
                {
                    // Reached when the Player component is gone by the time Execute runs,
                    // including when it was added and removed in the same batch.
                    var listeners = uiContext.GetGroup(UIMatcher.PlayerUniqueStateListener).GetEntities();
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPlayerUniqueStateListener)
                            listener.playerUniqueStateListener.listener.
                                PlayerRemoved();
                    }
                }
            }
        }
    }
}
