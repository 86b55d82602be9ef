/*
 * These systems serve listeners of swapped-survivor actions. The bundle adds a notifier that
 * replays existing actions to newly added listeners, followed by the event listener system. The
 * notifier watches the listener context for entities that gain the listener component. For each
 * such entity, it calls Added once for every entity in the action context that has a
 * SurvivorInSpotSwappedAction. Each call passes that action's id and its action component.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorInSpotSwappedActionGroupEventListenerSystems : Systems {
        public SurvivorInSpotSwappedActionGroupEventListenerSystems(UIContext uiContext2, UIContext uIContext) {
            Add(new NotifySurvivorInSpotSwappedActionGroupEventListenerSystem(uiContext2, uIContext));

            Add(new SurvivorInSpotSwappedActionGroupEventListenerSystem(uIContext, uiContext2));
        }
    }

    public class NotifySurvivorInSpotSwappedActionGroupEventListenerSystem
        : ReactiveSystem<UIEntity> {
        readonly UIContext uIContext;
        /// <summary>
        /// This group is created once in the constructor and read again on each Execute, so every
        /// call sees the actions that exist at that moment.
        /// </summary>
        readonly IGroup<UIEntity> survivorInSpotSwappedActionGroup;

        public NotifySurvivorInSpotSwappedActionGroupEventListenerSystem(
            UIContext uiContext2, UIContext uIContext) : base(uiContext2) {
            this.uIContext = uIContext;
            this.survivorInSpotSwappedActionGroup = this.uIContext.GetGroup(UIMatcher
                .SurvivorInSpotSwappedAction);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // A matcher-only collector in Entitas collects on add, so only new listeners trigger a
            // replay.
            return context.CreateCollector(UIMatcher
                .SurvivorInSpotSwappedActionGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // A listener that lost its component between collection and Execute is skipped.
            return entity.hasSurvivorInSpotSwappedActionGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // With no actions present, a new listener receives no calls. With three actions,
                // it receives three calls, one per action.
                var actions = survivorInSpotSwappedActionGroup.GetEntities();
                foreach (var action in actions) {
                    e.survivorInSpotSwappedActionGroupEventListener.listener
                        .SurvivorInSpotSwappedActionAdded(action.id.value, action
                        .survivorInSpotSwappedAction);
                }
            }
        }
    }
}
