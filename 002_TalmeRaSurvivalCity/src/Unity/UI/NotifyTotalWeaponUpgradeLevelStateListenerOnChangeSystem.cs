/*
 * Propagates additions and removals of a core entity's total weapon upgrade level to the UI
 * listeners registered for that entity's id. Between runs the collector records changed entities,
 * and Filter drops those without an id. Execute sends the present level, or a removal notice if
 * the component no longer exists. One reusable list holds the listeners found for each entity and
 * is cleared before every lookup.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTotalWeaponUpgradeLevelStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTotalWeaponUpgradeLevelStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TotalWeaponUpgradeLevel.AddedOrRemoved());
        }

        /// <summary>
        /// Only entities with an id can have listeners, since the lookup below is by id.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Presence is read when the batch executes. If the level was removed and then
                // added back in between, listeners see only a change carrying the latest value.
                if (entity.hasTotalWeaponUpgradeLevel)
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalWeaponUpgradeLevelStateListener(entity.id.value));
                    
                    // Looping over the copy prevents callbacks that register or drop listeners for
                    // this id from disturbing the iteration.
                    foreach (var listener in listeners)
                    {
                        // The component is rechecked because an earlier listener's callback may
                        // have removed it from this entity.
                        if (listener.hasTotalWeaponUpgradeLevelStateListener)
                        {
                            listener.totalWeaponUpgradeLevelStateListener.listener.TotalWeaponUpgradeLevelChanged(entity.totalWeaponUpgradeLevel.value);
                        }
                    }
                }
                else
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalWeaponUpgradeLevelStateListener(entity.id.value));
                    
                    foreach (var listener in listeners)
                    {
                        if (listener.hasTotalWeaponUpgradeLevelStateListener)
                        {
                            listener.totalWeaponUpgradeLevelStateListener.listener.TotalWeaponUpgradeLevelRemoved();
                        }
                    }
                }
            }
        }
    }
}
