/*
 * Detaches the weapon of each survivor that becomes Dead and hands it to the village. The weapon
 * found through the EquippedBy index loses its owner, parent and trigger links, and its Dependency
 * is pointed at the village entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadSurvivorsDropTheirWeaponsSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        public DeadSurvivorsDropTheirWeaponsSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // A village is required because Execute reads villageEntity to re-home the weapon.
            return entity.hasSurvivor && entity.isDead && coreContext.hasVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var survivor in entities)
            {
                // The index lookup yields at most one weapon per survivor; a survivor with nothing
                // equipped is skipped.
                var weapon = coreContext.GetEntityWithEquippedBy(survivor.id.value);
                if (weapon != null)
                {
                    weapon.RemoveEquippedBy();
                    if (weapon.hasChildOf)
                        weapon.RemoveChildOf();
                    if (weapon.hasPulledWeaponTriggerBy)
                        weapon.RemovePulledWeaponTriggerBy();
                    weapon.ReplaceDependency(coreContext.villageEntity.id.value);
                }
            }
        }
    }
}
