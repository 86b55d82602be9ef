/*
 * Frees the survivor who was upgrading an entity that has just died. It reacts to Dead being added
 * to an entity that has Upgrade, finds the survivor whose SurvivorIsUpgrading value is that
 * entity's id, marks it Available and removes the upgrading link.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AbortUpgradeForSurvivorOfDestroyedBuildingSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public AbortUpgradeForSurvivorOfDestroyedBuildingSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Both flags are read again at execute time, since the collector only recorded that
            // Dead was added at some earlier point.
            return entity.isDead && entity.hasUpgrade;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var upgrader = coreContext.GetEntityWithSurvivorIsUpgrading(entity.id.value);
                upgrader.ReplaceSurvivorStatus(SurvivorStatusType.Available);
                upgrader.RemoveSurvivorIsUpgrading();
            }
        }
    }
}
