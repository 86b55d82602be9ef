/*
 * Forwards a core entity's Hitbox shape to UI listeners that reference it by id. After Hitbox is
 * added, replaced or removed, the notifier calls HitboxChanged with the shape the entity holds at
 * run time, or HitboxRemoved if it no longer has one. The initialize system hooks the UI listener
 * group so each listener that joins later is sent its target's current shape; the feature
 * registers the notifier before it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HitboxStateListenerSystems : Systems
    {
        public HitboxStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHitboxStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHitboxStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHitboxStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHitboxStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Hitbox.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Destroyed entities lose their id as well, so they are filtered out and no
            // HitboxRemoved is sent.
            return entity.hasId;
        }

        /// <summary>
        /// Scratch list shared by both branches and all runs, emptied before each lookup.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Current state decides the call, so a hitbox added and removed before this run
                // yields only HitboxRemoved.
                if (e.hasHitbox)
                {
                    listeners.Clear();
                    // Iterating a copy means listener changes made by callbacks cannot alter this
                    // loop's collection.
                    listeners.AddRange(uiContext.GetEntitiesWithHitboxStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // Skips a listener stripped of its component by an earlier callback.
                        if (listener.hasHitboxStateListener)
                        {
                            listener.hitboxStateListener.listener.HitboxChanged(e.hitbox.shape);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHitboxStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasHitboxStateListener)
                        {
                            listener.hitboxStateListener.listener.HitboxRemoved();
                        }
                    }
                }

            }
        }
    }

    public class CallHitboxStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHitboxStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HitboxStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.hitboxStateListener.targetEntityId);
            // No target or no hitbox: no call.
            if (target != null && target.hasHitbox)
            {
                listener.hitboxStateListener.listener.HitboxChanged(target.hitbox.shape);
            }
        }
    }
}
