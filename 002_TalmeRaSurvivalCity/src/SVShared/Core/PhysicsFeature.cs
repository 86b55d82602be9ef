/*
 * Runs one physics step in order: keep Bounds current, add collider pushes to Force, fold Force
 * into Velocity, damp Velocity with drag, then move Transform by Velocity.
 */
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PhysicsFeature : Feature
    {
        public PhysicsFeature(CoreContext coreContext, MetaContext metaContext, IQuadTreeService quadTreeService)
        {
            Add(new BoundsFeature(coreContext));
            Add(new AvoidCollidersPerTickSystem(coreContext, metaContext, quadTreeService));
            Add(new ApplyForcePerTickSystem(coreContext));
            Add(new ApplyDragToVelocitySystem(coreContext));
            Add(new ApplyVelocityPerTickSystem(coreContext));
        }
    }
}
