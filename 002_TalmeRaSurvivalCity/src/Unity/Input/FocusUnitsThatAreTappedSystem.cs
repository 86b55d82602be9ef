/*
 * Turns taps on living units into focus commands. The shared reactive base hands Filter and
 * Execute pairs of an input entity and its targeted core entity. Triggered entities must have both
 * TargetCoreEntity and Tap. The commands are queued in the command context, and focus is not
 * changed here.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class FocusUnitsThatAreTappedSystem : InputCoreReactiveSystem
    {
        private readonly InputContext inputContext;
        private CommandContext commandContext;

        public FocusUnitsThatAreTappedSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext, coreContext)
        {
            this.inputContext = inputContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.AllOf(InputMatcher.TargetCoreEntity, InputMatcher.Tap));
        }

        protected override bool Filter(InputEntity inputEntity, CoreEntity coreEntity)
        {
            // The CanFocusUnits flag lets other code switch off unit focusing as a whole. Dead
            // units and non-unit targets never produce a command.
            return inputContext.isCanFocusUnits && inputEntity.isTap && coreEntity.isUnit && !coreEntity.isDead;
        }

        protected override void Execute(System.Collections.Generic.List<InputCoreEntityPair> entityPairs)
        {
            // One command is queued for each accepted pair, so a batch with two taps on units
            // queues two focus commands.
            foreach (InputCoreEntityPair entityPair in entityPairs) {
                commandContext.CreateEntity().AddFocusUnitCommand(entityPair.coreEntity.id.value);
            }
        }
    }
}
