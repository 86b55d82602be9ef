/*
 * These systems relay the context-wide weapon drag flag to its listeners. The bundle runs the
 * on-change notifier before the initialize system. The notifier does not look up listeners by a
 * target id. Whenever the flag is set or cleared, every entity in the listener group receives the
 * flag value of the changed entity.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerSystems : Systems {
        public SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifySurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerOnChangeSystem
        : ReactiveSystem<UIEntity> {
        UIContext uiContext;

        public NotifySurvivorDetailsWeaponBarWeaponIsDragUniqueStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            // This is the context the listener group is read from. Changes are collected from
            // targetContext.
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher
                .SurvivorDetailsWeaponBarWeaponIsDrag.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Entities are never filtered out, so clearing the flag still reaches listeners as
            // false.
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The group is fetched again for each collected entity. If several flag changes
                // are collected in one frame, every listener gets one call per change, in order.
                var listeners = uiContext.GetGroup(UIMatcher
                    .SurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener)
                    .GetEntities();
                foreach (var listener in listeners) {
                    // The check is repeated because an earlier callback may have removed this
                    // listener's component.
                    if (listener.hasSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener) {
                        listener.survivorDetailsWeaponBarWeaponIsDragUniqueStateListener.listener
                            .IsSurvivorDetailsWeaponBarWeaponIsDragChanged((e
                            .isSurvivorDetailsWeaponBarWeaponIsDrag));
                    }
                }
            }
        }
    }
}
