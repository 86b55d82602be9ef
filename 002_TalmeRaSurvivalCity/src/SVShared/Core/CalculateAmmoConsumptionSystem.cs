/*
 * Recomputes the village's total nightly ammo need whenever a survivor enters or leaves the set of
 * village resource consumers available for night. Each such consumer's equipped item is looked up
 * by the consumer's id, and the item's AmmoPerNight is added to the total. The result goes into
 * the unique AmmoConsumption, which is tied to the village entity the first time.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateAmmoConsumptionSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        IGroup<CoreEntity> availableVillageResourceConsumerGroup;

        public CalculateAmmoConsumptionSystem(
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
                CoreMatcher
                    .AllOf(
                        CoreMatcher.VillageResourceConsumer,
                        CoreMatcher.AvailableForNight
                    )
                    .AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without Survivor are ignored. Nothing is computed before the village
            // exists, because the village id is needed for the dependency.
            return entity.hasSurvivor && coreContext.hasVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            int ammoConsumption = 0;
            foreach (var villageResourceConsumer in availableVillageResourceConsumerGroup.GetEntities())
            {
                CoreEntity survivorWeaponItem = coreContext
                    .GetEntityWithEquippedBy(villageResourceConsumer.id.value)
                ;
                // Example: weapons needing 3 and 2, plus one consumer with nothing equipped, give
                // a total of 5. With no consumers the total is 0.
                if (survivorWeaponItem == null || !survivorWeaponItem.hasAmmoPerNight) continue;
                ammoConsumption += survivorWeaponItem.ammoPerNight.value;
            }

            coreContext.ReplaceAmmoConsumption(ammoConsumption);
            if (!coreContext.ammoConsumptionEntity.hasDependency)
            {
                // The dependency is added only once; later recomputes just replace the value.
                coreContext.ammoConsumptionEntity.AddDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
