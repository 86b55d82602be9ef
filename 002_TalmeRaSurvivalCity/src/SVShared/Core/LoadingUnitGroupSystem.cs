/*
 * Turns delayed unit groups into spawn entities. TickDelayedUnitGroupSystem lowers every
 * DelayedUnitGroup's spawnDelay by one per tick unless the context has Defeat. Each decrement
 * replaces the component, so AddUnitGroupOnDelayedUnitGroupTimerFinishedSystem sees it; once the
 * delay is 0 or less, that system swaps it for a UnitGroup with the same id and spawn area.
 * LoadSpawnerForUnitGroupSystem then reacts to the new UnitGroup by creating one Spawn entity per
 * unit id in the group's balance values, each placed at a random angle within its spawn area's
 * range.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddUnitGroupOnDelayedUnitGroupTimerFinishedSystem : ReactiveSystem<CoreEntity>
    {
        public AddUnitGroupOnDelayedUnitGroupTimerFinishedSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DelayedUnitGroup);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // A group added with a delay of 0 or below converts on the first pass; one added with
            // 3 converts after three ticks.
            return entity.hasDelayedUnitGroup && entity.delayedUnitGroup.spawnDelay <= 0L;
        }


        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Adding UnitGroup triggers LoadSpawnerForUnitGroupSystem. Removing
                // DelayedUnitGroup takes the entity out of the tick group, so it is not
                // decremented further.
                entity.AddUnitGroup(entity.delayedUnitGroup.id, entity.delayedUnitGroup.spawnAreaId);
                entity.RemoveDelayedUnitGroup();
            }
        }
    }

    public class LoadSpawnerForUnitGroupSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IRandomNumberService randomNumberService;
        private readonly ISpawnNodeService spawnNodeService;

        public LoadSpawnerForUnitGroupSystem(CoreContext coreContext, MetaContext metaContext,
            IRandomNumberService randomNumberService, ISpawnNodeService spawnNodeService)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.randomNumberService = randomNumberService;
            this.spawnNodeService = spawnNodeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.UnitGroup);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasUnitGroup;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            var field = coreContext.lightField.value;

            // Field center scaled by 1/detailLevel, the same scale applied to spawn node
            // positions; a 200 by 100 field with detailLevel 2 gives (50, 25). It is computed once
            // per Execute and shared by all spawns.
            var scaledCenterPosition = new Vector2(field.Width * 0.5f, field.Height * 0.5f) *
                                       (1f / metaContext.pathfindingBalanceValues.detailLevel);
            foreach (var entity in entities)
            {
                var unitGroupToSpawn = metaContext.GetEntityWithUnitGroupBalanceValues(entity.unitGroup.id)
                    .unitGroupBalanceValues;

                // Duplicate unit ids in the list produce one spawn each.
                foreach (var unit in unitGroupToSpawn.unitIds)
                    CreateSpawn(entity.unitGroup.spawnAreaId, unit, entity, scaledCenterPosition);
            }
        }

        private void CreateSpawn(SpawnAreaId spawnAreaId, TemplateId unit, CoreEntity unitGroup,
            Vector2 centerPosition)
        {
            var spawn = coreContext.CreateEntity();
            spawn.AddSpawn(new SpawnInfo {Position = GetRandomSpawnPosition(spawnAreaId, centerPosition), unitToSpawn = unit});
            // The spawn depends on the unit group entity. If the group itself depends on a parent,
            // that parent id is recorded as the wave the spawn is part of.
            spawn.AddDependency(unitGroup.id.value);

            if (unitGroup.hasDependency)
                spawn.AddPartOfWave(unitGroup.dependency.parentEntityId);
        }

        private Vector2 GetRandomSpawnPosition(SpawnAreaId spawnAreaId, Vector2 centerPosition)
        {
            var spawnAreaComponent = metaContext.GetEntityWithSpawnAreaBalanceValues(spawnAreaId).spawnAreaBalanceValues;
            var randomAngle = (float) randomNumberService.GetRandomDouble(spawnAreaComponent.fromAngle,
                spawnAreaComponent.fromAngle + spawnAreaComponent.angleRange);

            // Wraps only once, so an area starting at 300 with a range of 90 can roll 380, which
            // becomes 20.
            if (randomAngle > 360)
                randomAngle -= 360;

            var position = spawnNodeService.GetSpawnPositionForAngle(coreContext, randomAngle) *
                           (1f / metaContext.pathfindingBalanceValues.detailLevel);

            // Offset from the field center; its signs decide which way the jitter pushes.
            var vector = position - centerPosition;

            // Pushes the position up to one unit further from the center on each axis. An axis
            // where the offset is exactly 0 gets no jitter, because Sign returns 0.
            position.X += System.Math.Sign(vector.X) * randomNumberService.GetRandomBetweenZeroAndOne();
            position.Y += System.Math.Sign(vector.Y) * randomNumberService.GetRandomBetweenZeroAndOne();
            return position;
        }
    }

    public class TickDelayedUnitGroupSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> group;

        public TickDelayedUnitGroupSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            group = context.GetGroup(CoreMatcher.DelayedUnitGroup);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The entity here is the tick entity, so the check is on the context's Defeat flag;
            // while Defeat exists, no delay counts down.
            return !context.hasDefeat;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> tickEntities)
        {
            var entities = group.GetEntities();
            // Replacing with spawnDelay - 1 triggers the DelayedUnitGroup collector of the
            // conversion system, whose filter decides whether the delay has run out.
            foreach (var entity in entities)
                entity.ReplaceDelayedUnitGroup(entity.delayedUnitGroup.id, entity.delayedUnitGroup.spawnAreaId,
                    entity.delayedUnitGroup.spawnDelay - 1L);
        }
    }
}
