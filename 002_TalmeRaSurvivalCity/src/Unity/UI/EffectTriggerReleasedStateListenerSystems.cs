/*
 * Keeps UI listeners in step with the EffectTriggerReleased flag of the core entity each one
 * targets by id. One system watches the core context for that flag being added or removed. For
 * collected entities that have an Id, it delivers the current flag to the listeners indexed under
 * that id. The other system, active between Initialize and TearDown, catches listeners the moment
 * they are added and delivers true if their target is already released.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EffectTriggerReleasedStateListenerSystems : Systems
    {
        public EffectTriggerReleasedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEffectTriggerReleasedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEffectTriggerReleasedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyEffectTriggerReleasedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyEffectTriggerReleasedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // A flag that is added and then removed again before this system runs still collects
            // the entity, and its listeners then receive false.
            return context.CreateCollector(CoreMatcher.EffectTriggerReleased.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity without an Id at execution time, such as one whose components were all
            // removed, is filtered out, and its listeners get no final call.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Copy of the indexed set, so listener callbacks may change listener components
                // without disturbing this loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithEffectTriggerReleasedStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    if (listener.hasEffectTriggerReleasedStateListener)
                    {
                        listener.effectTriggerReleasedStateListener.listener.IsEffectTriggerReleasedChanged(entity.isEffectTriggerReleased);
                    }
                }
            }
        }
    }
    
    public class CallEffectTriggerReleasedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallEffectTriggerReleasedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EffectTriggerReleasedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDownSystem implementation

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Resolves the listener's target through the Id index; a null result means there is no
            // such entity yet, and nothing is sent.
            var targetEntity = coreContext.GetEntityWithId(listener.effectTriggerReleasedStateListener.targetEntityId);
            if (targetEntity != null)
            {
                if (targetEntity.isEffectTriggerReleased)
                {
                    listener.effectTriggerReleasedStateListener.listener.IsEffectTriggerReleasedChanged(true);
                }
            }
        }
    }
}
