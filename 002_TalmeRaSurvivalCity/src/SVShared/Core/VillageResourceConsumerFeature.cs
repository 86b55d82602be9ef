/*
 * Maintains the VillageResourceConsumer flag on survivors: a survivor counts as a consumer while
 * it is not on a mission and is not being destroyed. The flag is set when Survivor is gained or
 * when OnMission is removed. It is cleared when OnMission is added or when Destroy is flagged. The
 * consumption systems react to this flag, so each change here leads to a recomputed food or ammo
 * total. The systems run in the order they are added, so an entity flagged Destroy in the same
 * pass it returns from a mission is first flagged and then unflagged.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class VillageResourceConsumerFeature : Feature
    {
        
        public VillageResourceConsumerFeature(CoreContext coreContext)
        {
            Add(new FlagSurvivorAsVillageResourceConsumerIfNotOnMissionSystem(coreContext));
            Add(new FlagSurvivorAsVillageConsumerWhenReturnsFromMissionSystem(coreContext));
            Add(new UnflagSurvivorAsVillageResourceConsumerOnOnMissionSystem(coreContext));
            Add(new UnflagSurvivorAsVillageResourceConsumerOnDestroySystem(coreContext));
        }
    }

    public class FlagSurvivorAsVillageConsumerWhenReturnsFromMissionSystem : ReactiveSystem<CoreEntity>
    {
        public FlagSurvivorAsVillageConsumerWhenReturnsFromMissionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.OnMission.Removed()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities that are not survivors, or that started a new mission before this ran, keep
            // their flag as it is.
            return !entity.hasOnMission && entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isVillageResourceConsumer = true;
            }
        }
    }
    
    public class FlagSurvivorAsVillageResourceConsumerIfNotOnMissionSystem : ReactiveSystem<CoreEntity>
    {
        public FlagSurvivorAsVillageResourceConsumerIfNotOnMissionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Survivor
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Survivor is also collected again when it is replaced; a survivor that is on a
            // mission is not flagged.
            return entity.hasSurvivor && !entity.hasOnMission;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isVillageResourceConsumer = true;
            }
        }
    }

    public class UnflagSurvivorAsVillageResourceConsumerOnDestroySystem : ReactiveSystem<CoreEntity>
    {
        public UnflagSurvivorAsVillageResourceConsumerOnDestroySystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Destroy
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities that are still flagged are touched, so the unflagging, and the
            // consumption recompute it causes, happen only for actual consumers.
            return entity.isDestroy && entity.isVillageResourceConsumer;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isVillageResourceConsumer = false;
            }
        }
    }
    
    public class UnflagSurvivorAsVillageResourceConsumerOnOnMissionSystem : ReactiveSystem<CoreEntity>
    {
        public UnflagSurvivorAsVillageResourceConsumerOnOnMissionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.OnMission
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The flag is cleared even when Survivor is absent. The OnMission check only drops
            // entities whose mission ended before execution.
            return entity.hasOnMission;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isVillageResourceConsumer = false;
            }
        }
    }
}
