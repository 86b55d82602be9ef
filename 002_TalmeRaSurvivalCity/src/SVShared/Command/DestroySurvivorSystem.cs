/*
 * Handles destroy-survivor commands by detaching the named survivor from its spot and from its
 * equipped item, then flagging it for destruction. The command context is used only to issue an
 * unequip command for that item.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class DestroySurvivorSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public DestroySurvivorSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.DestroySurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasDestroySurvivorCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                // The command value is looked up through the Survivor index. A command that names
                // no existing survivor is skipped without any side effect.
                var coreEntity = coreContext.GetEntityWithSurvivor(commandEntity.destroySurvivorCommand.value);
                if (coreEntity == null)
                {
                    continue;
                }

                // The item equipped by this survivor is found through the survivor's id, and this
                // lookup happens before the survivor gets its Destroy flag.
                var armumentEntity = coreContext.GetEntityWithEquippedBy(coreEntity.id.value);

                if (coreEntity.hasStationedInSurvivorSpot)
                {
                    coreEntity.RemoveStationedInSurvivorSpot();
                }

                if (armumentEntity != null)
                {
                    if (armumentEntity.hasDependency)
                    {
                        armumentEntity.RemoveDependency();
                    }

                    // The item is not changed directly here; instead a new command entity carries
                    // its id, so the unequip is issued as a command.
                    commandContext.CreateEntity().AddUnequipWeaponClientCommand(armumentEntity.id.value);
                }

                coreEntity.isDestroy = true;
            }
        }
    }
}
