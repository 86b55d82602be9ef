/*
 * Points units at baits: each tick, every entity with an AttackRange and a BaitPriorityType other
 * than None pulls in units whose hitbox overlaps that range. The four systems differ on two axes.
 * Baits with EffectInstigatedBy send the unit's aggro and pathfinding target to the instigator,
 * the others to the bait itself. One variant retargets units that already hold a BaitTarget, but
 * only when the new bait's priority compares greater; the other takes only units with no
 * BaitTarget. Each runs a quad tree query on the range bounds, filtered by a cached delegate, then
 * an exact Shape2D overlap test.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem
        : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        /// <summary>
        /// Baits that carry an instigator; uninstigated baits are handled by the Without-instigator
        /// systems.
        /// </summary>
        private readonly IGroup<CoreEntity> unitBaitGroup;
        /// <summary>
        /// Only units that already have a BaitTarget and are not UnitBaitImmune; unbaited units are
        /// handled by the Without-bait-target systems.
        /// </summary>
        private readonly IGroup<CoreEntity> unitGroup;
        private readonly IQuadTreeService quadTreeService;
        private readonly List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// Created once in the constructor, so each query reuses one delegate instead of converting
        /// the method group again.
        /// </summary>
        private readonly System.Func<CoreEntity, bool> filterBaitTargetAction;
        /// <summary>
        /// Priority of the bait being processed. Execute sets it before each query because
        /// FilterBaitTarget reads it through the cached delegate.
        /// </summary>
        private PriorityType baitPriorityType;

        public UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem(
            CoreContext coreContext, IQuadTreeService quadTreeService) : base(
            coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
            unitBaitGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.BaitPriorityType,
                CoreMatcher.AttackRange, CoreMatcher.EffectInstigatedBy));

            unitGroup = this.coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox, CoreMatcher.BaitTarget)
                .NoneOf(CoreMatcher.UnitBaitImmune));

            filterBaitTargetAction = FilterBaitTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every tick entity is accepted; the work does not depend on which entity was
            // collected.
            return true;
        }

        private bool FilterBaitTarget(CoreEntity entity)
        {
            // The comparison is strictly greater, so a bait of equal priority does not take the
            // unit away. The lookup needs the unit's current bait to still exist with a
            // BaitPriorityType, which is why RemoveBaitTargetOfDestroyedBaitEntitiesSystem clears
            // bait targets of destroyed baits.
            return unitGroup.ContainsEntity(entity) &&
                   baitPriorityType > coreContext.GetEntityWithId(entity.baitTarget.baitEntityId).baitPriorityType.type;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var entitiesWithBaitPriorityAndAttackRange = unitBaitGroup.GetEntities();

            foreach (var entity in entitiesWithBaitPriorityAndAttackRange)
            {
                // A bait with PriorityType.None never pulls units.
                if (entity.baitPriorityType.type == PriorityType.None) continue;
                // The buffer is reused across baits and cleared, so results of the previous bait
                // are not processed again.
                quadTreeBuffer.Clear();
                baitPriorityType = entity.baitPriorityType.type;
                quadTreeService.Query(quadTreeBuffer,
                    new Bounds(entity.attackRange.shape), filterBaitTargetAction);

                foreach (var unitInRange in quadTreeBuffer)
                {
                    // The query only uses the Bounds built from the attack range, so each result
                    // is checked against the actual shapes before retargeting.
                    if (!Shape2D.Overlaps(unitInRange.hitbox.shape, entity.attackRange.shape)) continue;
                    // The filter reads the unit's current bait, so a unit retargeted here can be
                    // taken again later in this Execute by a bait of even higher priority.
                    unitInRange.ReplaceBaitTarget(entity.id.value);
                    // Aggro and pathfinding both go to the instigator, not to the bait entity.
                    unitInRange.ReplaceAggroTarget(entity.effectInstigatedBy.instigatorEntityId);
                    unitInRange.ReplacePathfindingTarget(entity.effectInstigatedBy.instigatorEntityId);
                }
            }
        }
    }

    public class UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem
        : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> unitBaitGroup;
        /// <summary>
        /// Excludes BaitTarget, so a unit leaves this group as soon as it is baited.
        /// </summary>
        private readonly IGroup<CoreEntity> unitGroup;
        private readonly IQuadTreeService quadTreeService;
        private readonly List<CoreEntity> quadTreeBuffer;
        private readonly System.Func<CoreEntity, bool> filterBaitTargetAction;

        public UnitBaitsWithInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem(CoreContext coreContext,
            IQuadTreeService quadTreeService) : base(coreContext)
        {
            context = coreContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
            unitBaitGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.BaitPriorityType, CoreMatcher.AttackRange,
                CoreMatcher.EffectInstigatedBy));
            unitGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox)
                .NoneOf(CoreMatcher.UnitBaitImmune, CoreMatcher.BaitTarget));

            filterBaitTargetAction = FilterBaitTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterBaitTarget(CoreEntity entity)
        {
            // Group membership is checked live. A unit baited by an earlier bait in this Execute
            // is rejected for later ones, so the first bait in group order wins.
            return unitGroup.ContainsEntity(entity);
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            var entitiesWithBaitPriorityAndAttackRange = unitBaitGroup.GetEntities();
            // With no baits there is nothing to query.
            if (entitiesWithBaitPriorityAndAttackRange.Length == 0)
                return;

            foreach (var entity in entitiesWithBaitPriorityAndAttackRange)
            {
                if (entity.baitPriorityType.type == PriorityType.None) continue;
                quadTreeBuffer.Clear();
                quadTreeService.Query(quadTreeBuffer,
                    new Bounds(entity.attackRange.shape), filterBaitTargetAction);

                foreach (var unitInRange in quadTreeBuffer)
                {
                    if (!Shape2D.Overlaps(unitInRange.hitbox.shape, entity.attackRange.shape)) continue;
                    // Adding BaitTarget makes the unit eligible for the higher-priority systems.
                    // That includes the uninstigated one, which runs later in the same tick in
                    // UnitBaitFeature's order.
                    unitInRange.ReplaceBaitTarget(entity.id.value);
                    unitInRange.ReplaceAggroTarget(entity.effectInstigatedBy.instigatorEntityId);
                    unitInRange.ReplacePathfindingTarget(entity.effectInstigatedBy.instigatorEntityId);
                }
            }
        }
    }

    public class UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem
        : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        /// <summary>
        /// Baits with no EffectInstigatedBy; the bait itself becomes the unit's target.
        /// </summary>
        private readonly IGroup<CoreEntity> unitBaitGroup;
        private readonly IGroup<CoreEntity> unitGroup;
        private readonly IQuadTreeService quadTreeService;
        private readonly List<CoreEntity> quadTreeBuffer;
        private readonly System.Func<CoreEntity, bool> filterBaitTargetAction;
        /// <summary>
        /// Same role as in the instigated variant: set for each bait before the query and read by
        /// FilterBaitTarget.
        /// </summary>
        private PriorityType baitPriorityType;

        public UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithBaitTargetOfHigherPrioritySystem(
            CoreContext coreContext, IQuadTreeService quadTreeService) : base(
            coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
            unitBaitGroup =
                this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.BaitPriorityType, CoreMatcher.AttackRange)
                    .NoneOf(CoreMatcher.EffectInstigatedBy));
            unitGroup = this.coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox, CoreMatcher.BaitTarget)
                .NoneOf(CoreMatcher.UnitBaitImmune));

            filterBaitTargetAction = FilterBaitTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterBaitTarget(CoreEntity entity)
        {
            // Needs strictly greater priority than the unit's current bait, which may be an
            // instigated one assigned earlier in the same tick.
            return unitGroup.ContainsEntity(entity) &&
                   baitPriorityType > coreContext.GetEntityWithId(entity.baitTarget.baitEntityId).baitPriorityType.type;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var entitiesWithBaitPriorityAndAttackRange = unitBaitGroup.GetEntities();

            foreach (var entity in entitiesWithBaitPriorityAndAttackRange)
            {
                if (entity.baitPriorityType.type == PriorityType.None) continue;
                quadTreeBuffer.Clear();
                baitPriorityType = entity.baitPriorityType.type;
                quadTreeService.Query(quadTreeBuffer,
                    new Bounds(entity.attackRange.shape), filterBaitTargetAction);

                foreach (var unitInRange in quadTreeBuffer)
                {
                    if (!Shape2D.Overlaps(unitInRange.hitbox.shape, entity.attackRange.shape)) continue;
                    unitInRange.ReplaceBaitTarget(entity.id.value);
                    // Without an instigator, aggro and pathfinding both point at the bait entity
                    // itself.
                    unitInRange.ReplaceAggroTarget(entity.id.value);
                    unitInRange.ReplacePathfindingTarget(entity.id.value);
                }
            }
        }
    }

    public class UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem
        : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> unitBaitGroup;
        /// <summary>
        /// Units with a hitbox that are neither immune nor already baited.
        /// </summary>
        private readonly IGroup<CoreEntity> unitGroup;
        private readonly IQuadTreeService quadTreeService;
        private readonly List<CoreEntity> quadTreeBuffer;
        private readonly System.Func<CoreEntity, bool> filterBaitTargetAction;

        public UnitBaitsWithoutInstigatorSetTheTargetOfUnitsInRangeWithoutBaitTargetSystem(CoreContext coreContext,
            IQuadTreeService quadTreeService) : base(coreContext)
        {
            context = coreContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
            unitBaitGroup =
                context.GetGroup(CoreMatcher.AllOf(CoreMatcher.BaitPriorityType, CoreMatcher.AttackRange)
                    .NoneOf(CoreMatcher.EffectInstigatedBy));
            unitGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox)
                .NoneOf(CoreMatcher.UnitBaitImmune, CoreMatcher.BaitTarget));

            filterBaitTargetAction = FilterBaitTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        private bool FilterBaitTarget(CoreEntity entity)
        {
            // Live membership check: a unit baited earlier in this Execute now has BaitTarget and
            // is skipped.
            return unitGroup.ContainsEntity(entity);
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            // Unlike the instigated variant there is no early return; with no baits the loop
            // simply does nothing.
            var entitiesWithBaitPriorityAndAttackRange = unitBaitGroup.GetEntities();

            foreach (var entity in entitiesWithBaitPriorityAndAttackRange)
            {
                if (entity.baitPriorityType.type == PriorityType.None) continue;
                quadTreeBuffer.Clear();
                quadTreeService.Query(quadTreeBuffer,
                    new Bounds(entity.attackRange.shape), filterBaitTargetAction);

                foreach (var unitInRange in quadTreeBuffer)
                {
                    if (!Shape2D.Overlaps(unitInRange.hitbox.shape, entity.attackRange.shape)) continue;
                    // This system runs last among the bait systems, so a unit first baited here
                    // can only be retargeted by a higher-priority bait on a later tick.
                    unitInRange.ReplaceBaitTarget(entity.id.value);
                    unitInRange.ReplaceAggroTarget(entity.id.value);
                    unitInRange.ReplacePathfindingTarget(entity.id.value);
                }
            }
        }
    }
}
