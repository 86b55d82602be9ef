/*
 * Clears the Focus flag from every focused unit whenever a focus-unit command arrives.
 * FocusUnitSystem runs after it in FocusFeature, so only the units named in that batch end up
 * focused. The group of focused units is created once and kept up to date by the core context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UnfocusUnitsWhenNewUnitIsFocusedSystem : ReactiveSystem<CommandEntity>
    {
        private IGroup<CoreEntity> focusUnits;

        public UnfocusUnitsWhenNewUnitIsFocusedSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            focusUnits = coreContext.GetGroup(
                CoreMatcher.AllOf(
                    CoreMatcher.Unit, 
                    CoreMatcher.Focus));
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
            // The group's entities are taken as an array before the loop, because clearing Focus
            // drops each entity from the group. The commands themselves are not read, so this runs
            // once per batch.
            var focusUni = focusUnits.GetEntities();

            foreach (var focusedUnit in focusUni)
            {
                focusedUnit.isFocus = false;
            }
        }
    }
}
