/*
 * Marks an entity for destruction when its FinishedTime flag is set and it also carries
 * DestroyOnTimerFinished. TimerFeature registers this system after the system that sets
 * FinishedTime, so a timer that finishes is picked up in the same pass.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyFinishedTimerWithDestroyOnTimerFinishedEntitiesSystem : ReactiveSystem<CoreEntity>
    {
        public DestroyFinishedTimerWithDestroyOnTimerFinishedEntitiesSystem(CoreContext coreContext) : base(coreContext) 
        { 
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return  context.CreateCollector(CoreMatcher.FinishedTime); 
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Both flags are checked again at execution time. A finished entity that lacks
            // DestroyOnTimerFinished keeps its flag and stays alive.
            return entity.isFinishedTime && entity.isDestroyOnTimerFinished;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
