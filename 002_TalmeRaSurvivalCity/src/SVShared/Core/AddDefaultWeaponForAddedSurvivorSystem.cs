/*
 * When an entity gains a Survivor component and no entity is equipped by it, creates its default
 * weapon through the weapon factory. The weapon template comes from the survivor balance values in
 * the meta context, found through the player entity that the survivor's ActiveSurvivor component
 * names.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{

    using System.Collections.Generic;
    using Entitas;

    public class AddDefaultWeaponForAddedSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;
        private IWeaponFactory weaponFactory;

        public AddDefaultWeaponForAddedSurvivorSystem(CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.weaponFactory = weaponFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Survivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup keyed by EquippedBy finds an entity equipped by this survivor; when
                // one exists, no default weapon is created, so a survivor with a weapon gets no
                // second one.
                var equippedBy = coreContext.GetEntityWithEquippedBy(entity.id.value);
                if (equippedBy != null)
                {
                    continue;
                }

                // The filter checks only Survivor, yet this needs ActiveSurvivor on the survivor
                // and an existing player entity with SurvivorTemplate; if either is missing, this
                // line throws.
                var playerEntity = coreContext.GetEntityWithId(entity.activeSurvivor.playerTemplate);
                var survivorBalanceValues = metaContext.GetEntityWithSurvivorBalanceValues(playerEntity.survivorTemplate.templateId);
                var survivorEntityId = entity.id.value;

                // The balance value is wrapped in a TemplateId before being passed to the factory
                // together with the survivor's id.
                var defaultWeaponTemplateId = new TemplateId(survivorBalanceValues.survivorBalanceValues.value.meta.defaultWeaponTemplateId);

                weaponFactory.CreateDefaultWeapon(coreContext, metaContext, survivorEntityId, defaultWeaponTemplateId);
            }
        }
    }
}
