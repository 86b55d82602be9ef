/*
 * Turns taps on selectable core entities into SelectCommand entities on the command context. Two
 * reactive systems react to the two ways a touch resolves: a Tap component, or a TapTimeout. Each
 * pairs the input entity with its targeted core entity. Both skip entities that are not selectable
 * or already selected, and neither changes selection directly.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input {
    /// <summary>When the player taps on a selectable entity (that is not yet selected), it will be selected.</summary>
    public class SelectEntitiesThatAreTappedSystem : InputCoreReactiveSystem {

        private CommandContext commandContext;

        public SelectEntitiesThatAreTappedSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext, coreContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(
                InputMatcher.AllOf(
                    InputMatcher.TargetCoreEntity,
                    InputMatcher.Tap
                )
            );
        }

        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity) {
            // Because of the !isSelected check, tapping an entity that is already selected issues
            // nothing here.
            return inputEntity.isTap && coreEntity.isSelectable && !coreEntity.isSelected;
        }

        protected override void Execute(List<InputCoreEntityPair> entityPairs) {
            foreach(var pair in entityPairs){
                var coreEntity = pair.coreEntity;
                // One command is created per pair without removing duplicates. If two input
                // entities target the same core entity in one run, two SelectCommands are created.
                commandContext.CreateEntity()
                    .AddSelectCommand(coreEntity.id.value);
            }
        }
    }

    /// <summary>When a touch on a selectable entity (that is not yet selected) times out as a tap, it will be selected.</summary>
    public class SelectEntitiesOnTapTimeoutSystem : InputCoreReactiveSystem {

        private CommandContext commandContext;

        public SelectEntitiesOnTapTimeoutSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext, coreContext) {
            this.commandContext = commandContext;
        }

        /// <summary>
        /// The collector gathers input entities as they come to hold both a target and a
        /// TapTimeout.
        /// </summary>
        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(
                InputMatcher.AllOf(
                    InputMatcher.TargetCoreEntity, 
                    InputMatcher.TapTimeout
                )
            );
        }

        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity) {
            // These are the same selectable and not-yet-selected rules as the tap path, so either
            // resolution of a touch selects the entity in the same way.
            return inputEntity.isTapTimeout && coreEntity.isSelectable && !coreEntity.isSelected;
        }

        protected override void Execute(List<InputCoreEntityPair> entityPairs) {
            foreach(var pair in entityPairs){
                var coreEntity = pair.coreEntity;
                commandContext.CreateEntity()
                    .AddSelectCommand(coreEntity.id.value);
            }
        }
    }

    public class SelectFeature : Feature {

        public SelectFeature(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) {
            // If one input entity carries both Tap and TapTimeout, both systems see it, and each
            // may issue a SelectCommand.
            this.Add(new SelectEntitiesThatAreTappedSystem(inputContext, coreContext, commandContext));
            this.Add(new SelectEntitiesOnTapTimeoutSystem(inputContext, coreContext, commandContext));
        }
    }
}
