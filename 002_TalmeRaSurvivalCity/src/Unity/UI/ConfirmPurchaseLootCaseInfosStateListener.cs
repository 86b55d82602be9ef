/*
 * Keeps listener objects in step with the ConfirmPurchaseLootCaseInfos component of the UI entity
 * they target by id. The reactive system reacts to the component being added or removed. It passes
 * templateId, rarityType, costs and picks to every listener indexed under the target's id, or
 * tells those listeners the infos were removed. The initialize system reports the target's
 * existing infos to a listener as soon as its listener component appears. The composite system
 * registers both, with targets in the first context and listeners in the second.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Both systems are registered together. The arguments to the second constructor are swapped
    /// because it takes the listener context first and the target context second; either way,
    /// targets come from uIContext and listeners from uiContext2.
    /// </summary>
    public class ConfirmPurchaseLootCaseInfosStateListenerSystems : Systems
    {
        public ConfirmPurchaseLootCaseInfosStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConfirmPurchaseLootCaseInfosStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConfirmPurchaseLootCaseInfosStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConfirmPurchaseLootCaseInfosStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyConfirmPurchaseLootCaseInfosStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseLootCaseInfos.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Targets without an Id are skipped, because listeners can only be found through that
            // id; a target whose Id is gone by the time Execute runs sends no notification at all.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasConfirmPurchaseLootCaseInfos)
                {
                    listeners.Clear();
                    // The entity index result is copied into a reused list before any callback
                    // runs, so listener components changed inside a callback cannot disturb this
                    // loop. Entities whose listener component was removed during the loop are
                    // skipped by the has-check.
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseLootCaseInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseLootCaseInfosStateListener)
                            listenerEntity.confirmPurchaseLootCaseInfosStateListener.listener.ConfirmPurchaseLootCaseInfosChanged(entity.confirmPurchaseLootCaseInfos.templateId, entity.confirmPurchaseLootCaseInfos.rarityType, entity.confirmPurchaseLootCaseInfos.costs, entity.confirmPurchaseLootCaseInfos.picks);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseLootCaseInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseLootCaseInfosStateListener)
                            listenerEntity.confirmPurchaseLootCaseInfosStateListener.listener.ConfirmPurchaseLootCaseInfosRemoved();
                    }
                }
            }
        }
    }

    public class CallConfirmPurchaseLootCaseInfosStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseLootCaseInfosStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConfirmPurchaseLootCaseInfosStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // GetEntityWithId returns null when no entity carries the target id. In that case
            // nothing is sent here, and the listener is reached later only through the reactive
            // system, once the target has an Id and gains the component.
            var targetEntity = uIContext.GetEntityWithId(listener.confirmPurchaseLootCaseInfosStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasConfirmPurchaseLootCaseInfos)
            {
                listener.confirmPurchaseLootCaseInfosStateListener.listener.ConfirmPurchaseLootCaseInfosChanged(targetEntity.confirmPurchaseLootCaseInfos.templateId, targetEntity.confirmPurchaseLootCaseInfos.rarityType, targetEntity.confirmPurchaseLootCaseInfos.costs, targetEntity.confirmPurchaseLootCaseInfos.picks);
            }
        }
    }
}
