/*
 * For each LoadVillageCommand, creates weapon templates in the core context from the village
 * config. Each template's name and appearance descriptor go to the weapon factory, together with a
 * WeaponTemplateBalanceValue built from its attack, max charge and refill charge base values.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadWeaponTemplatesSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        /// <summary>
        /// The same weapon factory is also passed to LoadWeaponsSystem in the village load feature.
        /// </summary>
        IWeaponFactory weaponFactory;

        public LoadWeaponTemplatesSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(commandContext)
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
                // A missing config skips only this command.
                if (villageConfig == null)
                    continue;

                var vc = villageConfig.villageConfig.value;
                foreach (var weaponTempalte in vc.weapon.templates)
                {
                    // The (int) casts convert each base value to integers for the balance value.
                    // If a source value is fractional, the cast truncates toward zero, so 12.7
                    // becomes 12 and -3.9 becomes -3.
                    weaponFactory.CreateTemplates(coreContext, metaContext, weaponTempalte.name,
                                                  weaponTempalte.appearanceDescriptor,
                                                  new WeaponTemplateBalanceValue(
                                                      (int)weaponTempalte.balanceValues.attackBaseValue,
                                                      (int)weaponTempalte.balanceValues.maxChargeBaseValue,
                                                      (int)weaponTempalte.balanceValues.refillChargeBaseValue
                                                  ));
                }
            }
        }
    }
}
