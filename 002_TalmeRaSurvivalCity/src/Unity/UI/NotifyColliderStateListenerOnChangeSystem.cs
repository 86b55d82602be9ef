/*
 * Reacts to a Collider component being added to or removed from core entities. It forwards the
 * result to every UI entity whose ColliderStateListener targets that entity's id: ColliderChanged
 * with the current shape, or ColliderRemoved. Listeners are looked up separately for each changed
 * entity.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyColliderStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared and refilled for each changed entity, so callbacks iterate a copy
        /// that their own component changes cannot alter.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        [Preserve]
        public NotifyColliderStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(Collider.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id are dropped, since listeners are found by id value; this is
            // checked when Execute runs, not when the change happened.
            return entity.hasId;

        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The collector fires for both additions and removals, so the entity's current
                // state decides which callback is sent.
                if (e.hasCollider)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithColliderStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        // A callback made earlier in this loop may have removed the component from
                        // a later listener, so it is rechecked before use.
                        if (listener.hasColliderStateListener)
                        {
                            listener.colliderStateListener.listener.ColliderChanged(e.collider.shape);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithColliderStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasColliderStateListener)
                        {
                            listener.colliderStateListener.listener.ColliderRemoved();
                        }
                    }
                }
            }
        }

    }
}
