/*
 * Turns each entity's Force into a one-tick impulse: on every tick the force is added to the
 * velocity and then removed, so a force has to be set again each tick to keep acting.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Applies the Force to the Velocity and removes Force at the end of each tick
    /// </summary>
    public class ApplyForcePerTickSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> forceGroup;

        public ApplyForcePerTickSystem(CoreContext coreContext) : base(coreContext)
        {
            forceGroup = coreContext.GetGroup(CoreMatcher.Force);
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
            var forceEntities = forceGroup.GetEntities();

            for(int i = 0; i < forceEntities.Length; i++)
            {
                // An entity with Force but no Velocity starts from zero, so the replace call gives
                // it a Velocity equal to the force.
                var currentVelocity = forceEntities[i].hasVelocity ? forceEntities[i].velocity.value : System.Numerics.Vector2.Zero;
                forceEntities[i].ReplaceVelocity(currentVelocity + forceEntities[i].force.value);
                // Iteration is over the array returned by GetEntities, so removing Force here,
                // which takes the entity out of the group, does not disturb the loop.
                forceEntities[i].RemoveForce();
            }
        }
    }
}
