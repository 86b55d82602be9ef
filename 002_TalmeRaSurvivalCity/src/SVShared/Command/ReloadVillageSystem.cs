/*
 * On a ReloadVillageIdCommand, writes the unique core Village component from the command's
 * VillageConfig and sets the village entity's stranger and perished flags.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ReloadVillageSystem : ReactiveSystem<CommandEntity> {
        readonly CoreContext coreContext;
        
        public ReloadVillageSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.ReloadVillageIdCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasReloadVillageIdCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                VillageConfig villageConfig = entity.reloadVillageIdCommand.villageConfig;
                VillageId villageId = new VillageId(villageConfig.id);
                // The context-level Replace creates the unique village entity if needed, so
                // villageEntity on the next line is present.
                coreContext.ReplaceVillage(villageId, villageConfig.GetOwnerPlayerId());
                CoreEntity villageEntity = coreContext.villageEntity;
                CoreEntity ownerPlayerEntity = coreContext.GetEntityWithPlayer(villageConfig.GetOwnerPlayerId());
                // Stranger when the owner has no Player entity in the core context or the village
                // perished. An owner that is present and not perished gives false; an owner that
                // is absent, or a perished village, gives true.
                villageEntity.isStrangerVillage = ownerPlayerEntity == null || villageConfig.IsPerished;

                // Both flags are written here on every reload, so a value left from an
                // earlier village entity is reset by this system.
                villageEntity.isPerishedVillage = villageConfig.IsPerished;
            }
        }
    }
}
