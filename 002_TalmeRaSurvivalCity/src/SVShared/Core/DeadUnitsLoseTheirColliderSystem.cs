/*
 * Strips the LocalCollider from units as soon as they are marked Dead.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadUnitsLoseTheirColliderSystem : ReactiveSystem<CoreEntity>
    {
        public DeadUnitsLoseTheirColliderSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.AllOf(new[] { CoreMatcher.Unit, CoreMatcher.LocalCollider, CoreMatcher.Dead }));

        protected override bool Filter(CoreEntity entity) => 
            entity.hasLocalCollider && entity.isDead;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveLocalCollider();
            }
        }
    }
}
