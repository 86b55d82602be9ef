/*
 * Sends a core entity's Bounds value to the UI listener entities registered under that entity's
 * id. When Bounds is added or removed, the reactive system calls BoundsChanged with the current
 * value or BoundsRemoved, depending on the state at Execute time. The initialize system hooks the
 * listener group, so a listener added later gets the target's current bounds at once.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BoundsStateListenerSystems : Systems
    {
        public BoundsStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyBoundsStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallBoundsStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyBoundsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        /// <summary>
        /// Reused buffer; the lookup is copied in before callbacks run, so a listener that changes
        /// its own component does not alter the collection being iterated.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBoundsStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Bounds.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The lookup keys on entity.id.value, so entities without an id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Bounds added and then removed before this system runs ends in BoundsRemoved,
                // because only the present state is checked.
                if (entity.hasBounds)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBoundsStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked since an earlier callback in this loop may have removed this
                        // listener's component.
                        if (listenerEntity.hasBoundsStateListener)
                        {
                            listenerEntity.boundsStateListener.listener.BoundsChanged(entity.bounds.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBoundsStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasBoundsStateListener)
                        {
                            listenerEntity.boundsStateListener.listener.BoundsRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallBoundsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        private IGroup<UIEntity> listenerGroup;

        public CallBoundsStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.BoundsStateListener);
            // Listeners already in the group before this subscription get no initial bounds from
            // this system.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.boundsStateListener.targetEntityId);

            // A missing target or one without Bounds sends nothing; the listener then waits for
            // the reactive system.
            if (targetEntity != null && targetEntity.hasBounds)
            {
                listener.boundsStateListener.listener.BoundsChanged(targetEntity.bounds.value);
            }
        }
    }
}
