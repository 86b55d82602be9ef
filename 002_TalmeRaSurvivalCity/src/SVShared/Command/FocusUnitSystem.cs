/*
 * Gives the Focus flag to the unit named by each focus-unit command. In FocusFeature it runs after
 * UnfocusUnitsWhenNewUnitIsFocusedSystem, which clears earlier focus for the same batch.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FocusUnitSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public FocusUnitSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FocusUnitCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFocusUnitCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var unitId = entity.focusUnitCommand.unitId;
                var focusUnit = coreContext.GetEntityWithId(unitId);

                // An id with no entity is skipped. When several focus commands arrive in one
                // batch, each unit found gets focus, because the clearing step ran only once
                // before all of them.
                if (focusUnit == null)
                {
                    continue;
                }

                focusUnit.isFocus = true;
            }
        }
    }
}
