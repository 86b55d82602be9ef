/*
 * Relays additions and removals of SurvivorWeapon on core entities to UI listeners registered for
 * that entity's id, passing weaponId and templateId together on change and calling
 * SurvivorWeaponRemoved when the component is gone. SurvivorWeaponStateListenerSystems combines
 * this reactive relay with the initialize system that pushes the current weapon when a listener is
 * registered.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Adds both the weapon change relay and the registration-time push in one step.
    /// </summary>
    public class SurvivorWeaponStateListenerSystems : Systems
    {
        public SurvivorWeaponStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorWeaponStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorWeaponStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorWeaponStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Buffer reused across entities; each branch clears it before filling.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorWeaponStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // In Entitas, replacing the weapon component also triggers this collector, so weapon
            // swaps are reported.
            return context.CreateCollector(CoreMatcher.SurvivorWeapon.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without an id no listener can be found; destroyed entities lose their id and are
            // dropped here, getting no Removed call.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Current state decides: a weapon removed and re-equipped before the system ran
                // yields one Changed call with the new ids.
                if (entity.hasSurvivorWeapon)
                {
                    listeners.Clear();
                    // Snapshot so listener callbacks that add or remove listener components do not
                    // disturb iteration.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorWeaponStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked since an earlier callback may have removed this listener's
                        // component.
                        if (listenerEntity.hasSurvivorWeaponStateListener)
                        {
                            listenerEntity.survivorWeaponStateListener.listener
                                .SurvivorWeaponChanged(entity.survivorWeapon.weaponId, entity.survivorWeapon.templateId);
                        }
                    }
                }
                else
                {
                    // Removal path: the listeners for this id are told the weapon is gone.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorWeaponStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasSurvivorWeaponStateListener)
                        {
                            listenerEntity.survivorWeaponStateListener.listener.SurvivorWeaponRemoved();
                        }
                    }
                }
            }
        }
    }
}
