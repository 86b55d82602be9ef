/*
 * When a weapon entity that also has a weapon template is added, flags for destruction every
 * placeholder entity sharing that template value. Placeholders are entities that carry both
 * WeaponTemplate and WeaponPlaceholder.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class OnWeaponAddedRemovePlaceholderIfExistSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public OnWeaponAddedRemovePlaceholderIfExistSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Weapon));
        }

        protected override bool Filter(CoreEntity entity) => entity.hasWeapon && entity.hasWeaponTemplate;

        protected override void Execute(List<CoreEntity> entities)
        {
            // Fetched once per batch, before the loop. A placeholder matched by several weapons of
            // the same template is simply flagged again.
            var placeholders = context.GetEntities(CoreMatcher.AllOf(CoreMatcher.WeaponTemplate, CoreMatcher.WeaponPlaceholder));

            foreach (var weaponEntity in entities)
            {
                foreach (var placeholder in placeholders)
                {
                    if (weaponEntity.weaponTemplate.value == placeholder.weaponTemplate.value)
                    {
                        placeholder.isDestroy = true;
                    }
                }
            }
        }
    }
}
