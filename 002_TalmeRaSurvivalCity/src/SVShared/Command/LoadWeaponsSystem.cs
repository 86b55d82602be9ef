/*
 * For each LoadVillageCommand, replaces the core context's weapon index with the index stored in
 * the config. It then creates every configured weapon through the weapon factory, passing the
 * weapon key, template, max charge and current charge.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadWeaponsSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        IWeaponFactory weaponFactory;

        public LoadWeaponsSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponFactory = weaponFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);
                // Skipped when no meta entity has this village id; other commands in the batch
                // still load.
                if (villageConfig == null)
                    continue;

                var vc = villageConfig.villageConfig.value;
                // The index is replaced before weapons are created, so it holds this village's
                // value while the factory runs. Replace adds the component if it is absent.
                coreContext.ReplaceWeaponIndex(vc.weapon.index);
                foreach (var weapon in vc.weapon.weapons)
                {
                    weaponFactory.Create(coreContext, metaContext, weapon.Key, weapon.Value.template, weapon.Value.maxCharge, weapon.Value.charge);
                }
            }
        }
    }
}
