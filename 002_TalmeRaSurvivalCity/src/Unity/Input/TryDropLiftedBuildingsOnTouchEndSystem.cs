/*
 * When a touch ends over a targeted core entity that is lifted, a TryDropEntityCommand for that
 * entity's id is emitted on the command context. A deselected lifted entity instead gets an
 * unconditional DropEntityCommand elsewhere in the move feature.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class TryDropLiftedBuildingsOnTouchEndSystem : InputCoreReactiveSystem {

        CommandContext commandContext;

        public TryDropLiftedBuildingsOnTouchEndSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext, coreContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(
                InputMatcher.AllOf(
                    InputMatcher.TargetCoreEntity,
                    InputMatcher.GameBoardTouchEnd
                )
            );
        }

        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity) {
            // Touch ends on entities that are not lifted produce no command, so an ordinary tap
            // release never tries a drop.
            return inputEntity.hasGameBoardTouchEnd && coreEntity.isLifted;
        }

        protected override void Execute(List<InputCoreEntityPair> entityPairs) {
            foreach(var pair in entityPairs){
                var coreEntity = pair.coreEntity;
                var commandEntityId = coreEntity.id.value;
                commandContext.CreateEntity()
                    .AddTryDropEntityCommand(commandEntityId);
            }
        }
    }
}
