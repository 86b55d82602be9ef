/*
 * Strips the LocalCollider from buildings as soon as they are marked Dead.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadBuildingsLoseTheirColliderSystem : ReactiveSystem<CoreEntity>
    {
        public DeadBuildingsLoseTheirColliderSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.AllOf(new[] { CoreMatcher.Building, CoreMatcher.LocalCollider, CoreMatcher.Dead }));

        protected override bool Filter(CoreEntity entity) => 
            entity.hasLocalCollider && 
            entity.isDead && 
            entity.hasBuilding;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveLocalCollider();
            }
        }
    }
}
