/*
 * Fallback targeting for when the context has no MainTarget. Each unit without a PathfindingTarget
 * is sent to the IntegrationField entity whose field gives the lowest total cost at the unit's
 * position. Dirty integration fields are rebuilt on demand from the cost field and the target's
 * hitbox, before their cost is read.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitsWithoutPathfindingTargetTargetTheClosestBuildingWhenThereIsNoMainTargetTickSystem :
        ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> group;
        private readonly IIntegrationFieldGenerator integrationFieldGenerator;
        /// <summary>
        /// Entities with an IntegrationField are the candidates a unit can be sent to.
        /// </summary>
        private readonly IGroup<CoreEntity> targetebleGroup;

        public UnitsWithoutPathfindingTargetTargetTheClosestBuildingWhenThereIsNoMainTargetTickSystem(
            CoreContext coreContext, IIntegrationFieldGenerator integrationFieldGenerator) : base(coreContext)
        {
            context = coreContext;

            group = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit)
                .NoneOf(CoreMatcher.PathfindingTarget));

            targetebleGroup = context.GetGroup(CoreMatcher.IntegrationField);
            this.integrationFieldGenerator = integrationFieldGenerator;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private CoreEntityId GetClosestTargetForPosition(Vector2 position)
        {
            var positionTargetEntities = targetebleGroup.GetEntities();
            var smallestPositionCost = uint.MaxValue;
            var closestTarget = CoreEntityId.Empty;
            foreach (var target in positionTargetEntities)
            {
                if (!target.hasIntegrationField && !target.isIntegrationFieldDirty)
                    continue;

                if (target.isIntegrationFieldDirty)
                {
                    // Rebuilding here and clearing the flag means a field is regenerated once per
                    // dirty mark, and later units in the same Execute reuse it.
                    target.ReplaceIntegrationField(integrationFieldGenerator.CreateFrom(context.costField.value,
                        target.hitbox.shape));
                    target.isIntegrationFieldDirty = false;
                }

                var positionCost = target.integrationField.value.GetNode(position.X, position.Y).TotalCost;
                // The comparison is strictly less, so ties keep the earlier target: costs 40, 12,
                // 12 pick the second. If no cost is below uint.MaxValue, CoreEntityId.Empty is
                // returned and assigned as it is.
                if (positionCost < smallestPositionCost)
                {
                    smallestPositionCost = positionCost;
                    closestTarget = target.id.value;
                }
            }

            return closestTarget;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // With no candidates there is nothing to assign.
            if (targetebleGroup.count == 0)
                return;

            var entities = group.GetEntities();
            // Complements UnitsWithoutPathfindingTargetTryToTargetTheMainBuildingTickSystem, which
            // covers the case where a MainTarget exists.
            if (!context.hasMainTarget)
                foreach (var entity in entities)
                    entity.ReplacePathfindingTarget(GetClosestTargetForPosition(entity.transform.value.Position));
        }
    }
}
