/*
 * Each time any entity gains or loses SurvivorDetailsSurvivor, this system passes every event
 * listener one shared collection of the ids that currently carry that component. The collection
 * wraps the live group, so listeners read the current membership rather than a list of the
 * changes.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDetailsSurvivorEventListenerSystem : ReactiveSystem<UIEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;
        
        public SurvivorDetailsSurvivorEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) {
            listenersGroup = uiContext2.GetGroup(UIMatcher.SurvivorDetailsSurvivorEventListener);
            var group = uIContext.GetGroup(UIMatcher.SurvivorDetailsSurvivor);
            // The wrapper is built once here and handed to every listener on every call.
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorDetailsSurvivor.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Removals pass too, so a listener hears about an entity that has just lost the
            // component.
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {
            // Listeners are called once per batch, not once per changed entity. For example, three
            // changes in one frame give each listener a single call.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.survivorDetailsSurvivorEventListener.listener
                    .SurvivorDetailsSurvivorAddedOrRemoved(targets);
            }
        }
    }
}
