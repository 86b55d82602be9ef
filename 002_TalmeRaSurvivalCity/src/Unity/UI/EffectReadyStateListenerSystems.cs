/*
 * Mirrors the EffectReady flag of core entities onto UI listener entities keyed by target id. A
 * reactive core system collects entities whose flag was set or cleared. For those with an Id, it
 * calls each indexed listener with the flag's value at execution time. A second system, hooked to
 * the UI listener group between Initialize and TearDown, sends true to a new listener whose target
 * is already ready.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EffectReadyStateListenerSystems : Systems
    {
        public EffectReadyStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEffectReadyStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEffectReadyStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyEffectReadyStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyEffectReadyStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectReady.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id are dropped because listeners are found by entity.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Copied into a new list so that a callback which adds or removes listener
                // components does not change the index collection while it is being walked.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithEffectReadyStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Rechecked because an earlier callback in this loop may have removed this
                    // listener's component.
                    if (listener.hasEffectReadyStateListener)
                    {
                        listener.effectReadyStateListener.listener.IsEffectReadyChanged(entity.isEffectReady);
                    }
                }
            }
        }
    }

    public class CallEffectReadyStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallEffectReadyStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EffectReadyStateListener);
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
            var targetEntity = coreContext.GetEntityWithId(listener.effectReadyStateListener.targetEntityId);
            if (targetEntity != null)
            {
                // Only true is ever sent here; a listener whose target is not ready receives
                // nothing and must start from not-ready.
                if (targetEntity.isEffectReady)
                {
                    listener.effectReadyStateListener.listener.IsEffectReadyChanged(true);
                }
            }
        }
    }
}
