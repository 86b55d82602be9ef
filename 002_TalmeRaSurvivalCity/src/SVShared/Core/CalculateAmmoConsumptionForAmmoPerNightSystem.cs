/*
 * Recomputes the village's total nightly ammo need whenever any weapon item gains or loses
 * AmmoPerNight. For each consumer that is available for night, it adds the AmmoPerNight of the
 * item that consumer has equipped. The sum is stored in the unique AmmoConsumption, and that
 * entity is linked to the village entity the first time. The total is the same one
 * CalculateAmmoConsumptionSystem computes, but this system reacts to changes on weapon items
 * instead of on consumers.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateAmmoConsumptionForAmmoPerNightSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        IGroup<CoreEntity> availableVillageResourceConsumerGroup;

        public CalculateAmmoConsumptionForAmmoPerNightSystem(
            CoreContext coreContext
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            availableVillageResourceConsumerGroup = coreContext.GetGroup(
                CoreMatcher.AllOf(
                    CoreMatcher.VillageResourceConsumer,
                    CoreMatcher.AvailableForNight
                )
            );
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AmmoPerNight.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only the village's existence is checked, so a removed AmmoPerNight also causes a
            // recompute. The collected entities only decide whether Execute runs; the sum is
            // always taken over the whole consumer group.
            return coreContext.hasVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            int ammoConsumption = 0;
            foreach (var villageResourceConsumer in availableVillageResourceConsumerGroup.GetEntities())
            {
                CoreEntity survivorWeaponItem = coreContext
                    .GetEntityWithEquippedBy(villageResourceConsumer.id.value)
                ;
                // An item that has just lost AmmoPerNight fails this check and so drops out of the
                // total.
                if (survivorWeaponItem == null || !survivorWeaponItem.hasAmmoPerNight) continue;
                ammoConsumption += survivorWeaponItem.ammoPerNight.value;
            }
            coreContext.ReplaceAmmoConsumption(ammoConsumption);
            if (!coreContext.ammoConsumptionEntity.hasDependency)
            {
                coreContext.ammoConsumptionEntity.AddDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
