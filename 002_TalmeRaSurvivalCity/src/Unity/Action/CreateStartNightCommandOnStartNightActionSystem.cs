/*
 * Builds the start-night command. On an active start-night action, it maps each survivor that is
 * available for night and not on a mission to the id of the spot it is stationed in. It then puts
 * that map on one new command entity. The group stays live from construction, so Execute sees
 * current membership.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class CreateStartNightCommandOnStartNightActionSystem : ReactiveSystem<ActionEntity> {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly IGroup<CoreEntity> activeSurvivorGroup;

        public CreateStartNightCommandOnStartNightActionSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext) : base(actionContext) {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.activeSurvivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight).NoneOf(CoreMatcher.OnMission));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.StartNightAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isStartNightAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            Dictionary<SurvivorId, SurvivorSpotId> survivors = new Dictionary<SurvivorId, SurvivorSpotId>();

            foreach (var entity in activeSurvivorGroup.GetEntities()) {
                // stationedInSurvivorSpot holds the spot's entity id, which is resolved here to
                // read the spot's own SurvivorSpotId. Every survivor in the group must carry this
                // component.
                var spotEntity = coreContext.GetEntityWithId(entity.stationedInSurvivorSpot.spotId);
                survivors.Add(entity.survivor.survivorId, spotEntity.survivorSpot.spotId);
            }

            // One command is issued per execution, however many actions were collected. With no
            // eligible survivors the dictionary is empty.
            commandContext.CreateEntity().AddStartNightCommand(survivors);
        }
    }
}
