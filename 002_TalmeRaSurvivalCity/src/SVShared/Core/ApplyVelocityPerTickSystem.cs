/*
 * Moves every entity that has both Transform and Velocity by adding its velocity to its position
 * once per tick, so a velocity is a distance per tick.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Applies the Velocity to the Transform Position on every tick
    /// </summary>
    public class ApplyVelocityPerTickSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> positionAndVelocityGroup;

        public ApplyVelocityPerTickSystem(CoreContext coreContext) : base(coreContext)
        {
            positionAndVelocityGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Transform, CoreMatcher.Velocity));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var positionAndVelocityEntities = positionAndVelocityGroup.GetEntities();

            for(int i = 0; i < positionAndVelocityEntities.Length; i++)
            {
                // Only Position is changed; the rest of the transform value is written back as
                // read.
                var position = positionAndVelocityEntities[i].transform.value;
                position.Position += positionAndVelocityEntities[i].velocity.value;
                // Writing through ReplaceTransform raises a component replacement, which reactive
                // systems watching Transform, such as UpdateBoundsSystem, collect.
                positionAndVelocityEntities[i].ReplaceTransform(position);
            }
        }
    }
}
