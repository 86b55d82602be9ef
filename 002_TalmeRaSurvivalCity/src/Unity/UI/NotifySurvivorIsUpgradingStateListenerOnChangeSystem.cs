/*
 * Forwards changes to a survivor's upgrading component to the UI listeners registered under that
 * survivor's id. The collector gathers core entities whose component was added or removed. Execute
 * picks the call from the entity's state when it runs, not from which event fired.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorIsUpgradingStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared before each fill, that holds a copy of the listeners so callbacks
        /// that add or remove listener components cannot change the set being looped over.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorIsUpgradingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorIsUpgrading.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: if the component is added and then removed before this system runs, the
                // entity lacks it here, so listeners get only SurvivorIsUpgradingRemoved.
                if (entity.hasSurvivorIsUpgrading)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsUpgradingStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        // Skipped when an earlier callback in this loop removed this listener's
                        // component.
                        if (!listener.hasSurvivorIsUpgradingStateListener) continue;
                        listener.survivorIsUpgradingStateListener.listener.SurvivorIsUpgradingChanged(entity.survivorIsUpgrading.buildingEntityId);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsUpgradingStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (!listener.hasSurvivorIsUpgradingStateListener) continue;
                        listener.survivorIsUpgradingStateListener.listener.SurvivorIsUpgradingRemoved();
                    }
                }
            }
        }
    }
}
