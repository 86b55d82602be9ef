/*
 * Each time any entity gains or loses SurvivorDetailsWeaponBarItem, this system gives every event
 * listener one shared collection of the ids that currently have the component. The collection
 * wraps the live group, so it shows present membership and not which entities changed.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDetailsWeaponBarItemEventListenerSystem : ReactiveSystem<UIEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;
        
        public SurvivorDetailsWeaponBarItemEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) {
            listenersGroup = uiContext2.GetGroup(UIMatcher.SurvivorDetailsWeaponBarItemEventListener);
            var group = uIContext.GetGroup(UIMatcher.SurvivorDetailsWeaponBarItem);
            // The wrapper is created once and passed to every listener on every call.
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarItem.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Removals are kept, so listeners also hear about an item that has just left the
            // group.
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {
            // Each listener gets one call per batch, however many item entities changed in that
            // frame.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.survivorDetailsWeaponBarItemEventListener.listener
                    .SurvivorDetailsWeaponBarItemAddedOrRemoved(targets);
            }
        }
    }
}
