/*
 * These systems keep listeners of the equipped-by-selected-survivor flag in step with their target
 * entities. The bundle runs the on-change notifier before the initialize system. The notifier
 * reacts when the flag is set or cleared on any entity that has an id. It looks up that entity's
 * listeners by id and sends them the flag's current value.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerSystems : Systems {
        public SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifySurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerOnChangeSystem
        : ReactiveSystem<UIEntity> {
        UIContext uiContext;

        public NotifySurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            // Listeners are looked up in uiContext2, while changes are collected from
            // targetContext.
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Entities without an id are dropped because listeners are indexed by the target id.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // A new list is allocated for each entity, so the loop iterates over a copy of the
                // lookup result.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener(e.id.value));
                foreach (var listener in listeners) {
                    // A listener earlier in the loop may have removed this listener's component,
                    // so the check is repeated before the call.
                    if(listener.hasSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener) { 
                    // Unlike the initialize system, this call passes the real flag value. A
                    // cleared flag therefore reaches listeners as false.
                    listener.survivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener.listener
                        .IsSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorChanged((e.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor));
                    }
                }
            }
        }
    }
}
