/*
 * Each time the tick changes, checks every live, ready shape trigger and marks it released if any
 * unit overlaps its shape. Flying units count only when the trigger allows them. The tick entity
 * only sets the timing; the work runs over the group. The shape and flying fields carry the
 * current trigger's settings into the filter delegate.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckIntersectionForReadyShapeEffectTriggerTickSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        readonly IQuadTreeService quadTreeService;

        IGroup<CoreEntity> shapeTriggerGroup;
        Shape2D triggerShape;
        bool isTriggerableByFlying;

        readonly Func<CoreEntity, bool> filterTriggerTargetAction;

        public CheckIntersectionForReadyShapeEffectTriggerTickSystem(CoreContext coreContext, IQuadTreeService quadTreeService) : base(coreContext)
        {
            context = coreContext;
            this.quadTreeService = quadTreeService;
            // Dead triggers and triggers that are not ready are left out, so a trigger in cooldown
            // is never tested.
            shapeTriggerGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.ShapeEffectTrigger,
                CoreMatcher.EffectTriggerReady).NoneOf(CoreMatcher.Dead));
            filterTriggerTargetAction = FilterTriggerTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasTick;
        }
        bool FilterTriggerTarget(CoreEntity foundEntity)
        {
            return foundEntity.isUnit && 
                   foundEntity.hasHitbox &&
                   foundEntity.hasTransform &&
                   !foundEntity.isDead &&
                   Shape2D.Overlaps(foundEntity.hitbox.shape, triggerShape) &&
                   (isTriggerableByFlying || !foundEntity.isFlying);
        }
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var trigger in shapeTriggerGroup.GetEntities())
            {
                triggerShape = trigger.shapeEffectTrigger.shape;
                isTriggerableByFlying = trigger.isTriggerableByFlying;

                // Exists needs just one match; the bounds box narrows the candidates and the
                // filter does the exact overlap test.
                var triggerableFound = quadTreeService.Exists(
                    new Bounds(triggerShape),
                    filterTriggerTargetAction);
                
                if (triggerableFound)
                {
                    // Setting the flag feeds the release systems;
                    // AddEffectTriggerEndTickOnEffectTriggerReleasedSystem clears it again.
                    trigger.isEffectTriggerReleased = true;
                }
            }
        }
    }
}
