/*
 * Turns delayed spawn entries into units. Each time an entity gains Tick, every DelayedSpawn
 * counts down by one, and entries that reach zero swap DelayedSpawn for Spawn. SpawnSystem then
 * builds a unit through the factory, copies the wave membership onto it, and flags the spawn entry
 * for destruction. The countdown runs first, so a spawn released this tick is built in the same
 * pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SpawnFeature : Feature
    {
        public SpawnFeature(CoreContext coreContext, IUnitFactory unitFactory)
        {
            Add(new TickDelayedSpawnsSystem(coreContext));
            Add(new SpawnSystem(coreContext, unitFactory));
        }
    }

    public class SpawnSystem : ReactiveSystem<CoreEntity>
    {
        private IUnitFactory unitFactory;

        public SpawnSystem(CoreContext coreContext, IUnitFactory unitFactory) : base(coreContext)
        {
            this.unitFactory = unitFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Spawn);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Spawn entries without PartOfWave are left untouched and keep their Spawn component.
            return entity.hasSpawn && entity.hasPartOfWave;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var spawnInfo = e.spawn.SpawnInfo;

                var unit = unitFactory.Create(spawnInfo);
                unit.AddPartOfWave(e.partOfWave.value);

                // Only the spawn entry is destroyed; the created unit is a separate entity.
                e.isDestroy = true;
            }
        }
    }

    public class TickDelayedSpawnsSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> delayedSpawns;

        public TickDelayedSpawnsSystem(CoreContext coreContext) : base(coreContext)
        {
            delayedSpawns = coreContext.GetGroup(CoreMatcher.DelayedSpawn);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Any Tick entity counts; the collected batch is only a signal.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            // Counts down once per execution even if several Tick entities were collected; e.g.
            // spawnTime 3 reaches 0 on the third execution, and the entry spawns then.
            var delayedSpawnEntities = delayedSpawns.GetEntities();

            foreach (var unit in delayedSpawnEntities)
            {
                var delayedSpawn = unit.delayedSpawn.spawnTimingInfo;
                delayedSpawn.spawnTime--;
                unit.ReplaceDelayedSpawn(delayedSpawn);

                if (delayedSpawn.spawnTime <= 0)
                {
                    unit.RemoveDelayedSpawn();
                    unit.AddSpawn(delayedSpawn.spawnInfo);
                }
            }
        }
    }
}
