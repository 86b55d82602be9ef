/*
 * Whenever a Health add or replace leaves a building below 30 percent of its maximum, its health
 * is raised back to that floor. Only entities that also have MaxHealth and Building are affected.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ClampBuildingHealthSystem : ReactiveSystem<CoreEntity>
    {
        public ClampBuildingHealthSystem(
            CoreContext coreContext
        ) : base(coreContext)
        {
            
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Health);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasHealth && entity.hasMaxHealth && entity.hasBuilding;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                var health = entity.health.value;
                var maxHealth = entity.maxHealth.value;
                // Example: health 20 against a maximum of 100 gives 0.2, which is below 0.3, so
                // health becomes 100 * 0.3 = 30. Health 45 gives 0.45 and is left alone.
                var healthPercentage = health / maxHealth;
                
                if(healthPercentage < 0.3f)
                {
                    // Health is set to the floor itself, so any damage that took it below 30
                    // percent is discarded rather than partly kept.
                    entity.ReplaceHealth(entity.maxHealth.value * 0.3f);
                }
            }
        }
    }
}
