/*
 * Forwards changes of the AttackRange component on core entities to the UI listener entities that
 * watch one core entity by id. The reactive system runs after AttackRange is added to or removed
 * from an entity that has an id. It then calls AttackRangeChanged with the current shape, or
 * AttackRangeRemoved, on the listeners indexed under that id. The initialize system hooks the
 * listener group so that a listener added later gets its target's current shape at once.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAttackRangeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        /// <summary>
        /// Reused buffer: the indexed lookup is copied here before any listener runs, so callbacks
        /// that change listener components do not alter the collection being walked.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyAttackRangeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AttackRange.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are found by entity.id.value, so entities without an id are not collected.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch is chosen by the state at Execute time, not by which event was
                // collected: a range added and then removed before this runs ends in
                // AttackRangeRemoved.
                if (entity.hasAttackRange)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAttackRangeStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier listener's callback may have removed this entity's listener
                        // component, so each one is rechecked.
                        if (listenerEntity.hasAttackRangeStateListener)
                        {
                            listenerEntity.attackRangeStateListener.listener
                                .AttackRangeChanged(entity.attackRange.shape);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAttackRangeStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasAttackRangeStateListener)
                        {
                            listenerEntity.attackRangeStateListener.listener.AttackRangeRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallAttackRangeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        /// <summary>
        /// Set by Initialize and cleared by TearDown, so TearDown must come after Initialize.
        /// </summary>
        private IGroup<UIEntity> listenerGroup;

        public CallAttackRangeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AttackRangeStateListener);
            // Only listeners added after this subscription get the initial push; ones already in
            // the group are not called here.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Null when no core entity carries that id; then nothing is sent and the listener
            // waits for the reactive system.
            var targetEntity = coreContext.GetEntityWithId(listener.attackRangeStateListener.targetEntityId);

            if (targetEntity != null)
            {
                if (targetEntity.hasAttackRange)
                {
                    listener.attackRangeStateListener.listener.AttackRangeChanged(
                        targetEntity.attackRange.shape);
                }
            }
        }
    }
}
