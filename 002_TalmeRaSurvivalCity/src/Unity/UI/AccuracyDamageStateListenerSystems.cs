/*
 * Relays AccuracyDamage changes on core entities to UI listener entities, each of which points at
 * its target by id. The reactive notify system reports additions and removals in batches. The
 * initialize system pushes the current value to a listener as soon as its listener component is
 * added, so a listener created after the value was set still starts in sync. Targets are looked up
 * by their Id, so core entities without an Id are filtered out and never reported.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Groups both systems. The notify system does its work on each Execute, while the other
    /// subscribes during Initialize and unsubscribes during TearDown.
    /// </summary>
    public class AccuracyDamageStateListenerSystems : Systems
    {
        public AccuracyDamageStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAccuracyDamageStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallAccuracyDamageStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    public class NotifyAccuracyDamageStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;


        /// <summary>
        /// Reused buffer that is cleared and refilled for each entity, so the callbacks run over a
        /// copy of the index lookup rather than the live set, and no list is allocated per entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyAccuracyDamageStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) 
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Fires on both addition and removal, so Execute has to check which one happened.
            return context.CreateCollector(CoreMatcher.AccuracyDamage.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {

                // The collector holds an entity once per batch, so its present state decides the
                // call: a component still present reports its current value, and one that is gone
                // reports removal, however often it changed in between.
                if (entity.hasAccuracyDamage)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyDamageStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Skips a listener whose component was removed by an earlier callback in
                        // this loop.
                        if (listenerEntity.hasAccuracyDamageStateListener)
                        {
                            listenerEntity.accuracyDamageStateListener.listener.AccuracyDamageChanged(entity.accuracyDamage.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyDamageStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasAccuracyDamageStateListener)
                        {
                            listenerEntity.accuracyDamageStateListener.listener.AccuracyDamageRemoved();
                        }
                    }
                }
            }

        }
    }
    public class CallAccuracyDamageStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        private IContext<UIEntity> uiContext2;

        public CallAccuracyDamageStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;

        }


        public void Initialize()
        {
            // The group is created here rather than in the constructor, and TearDown dereferences
            // it, so TearDown must not run before Initialize.
            listenerGroup = uiContext2.GetGroup(UIMatcher.AccuracyDamageStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // If the target is missing or has no AccuracyDamage yet, nothing is sent; the notify
            // system reports the value once it is added.
            var targetEntity = coreContext.GetEntityWithId(listener.accuracyDamageStateListener.targetEntityId);
            if (targetEntity != null)
                if (targetEntity.hasAccuracyDamage) 
                {
                    listener.accuracyDamageStateListener.listener.AccuracyDamageChanged(targetEntity.accuracyDamage.value);
                }
        }
    }
}
