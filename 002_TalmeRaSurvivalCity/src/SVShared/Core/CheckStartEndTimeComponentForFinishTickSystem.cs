/*
 * Flags running timers as finished when a Tick component changes. On each such change it scans
 * every entity that has StartEndTime but no FinishedTime, and sets FinishedTime once the current
 * tick has reached that entity's end tick. An entity leaves the group as soon as it is flagged, so
 * each timer is flagged only once.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckStartEndTimeComponentForFinishTickSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> group;

        public CheckStartEndTimeComponentForFinishTickSystem(CoreContext coreContext) : base(coreContext) 
        {
            context = coreContext;
            group = coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.StartEndTime)
                .NoneOf(CoreMatcher.FinishedTime));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return  context.CreateCollector(CoreMatcher.Tick); 
        }

        /// <summary>
        /// Any collected Tick entity is enough to run a pass; the collected list itself is never
        /// read.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;    
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            var entities = group.GetEntities();
            foreach (var entity in entities)
            {
                // The end tick counts as finished: with endTick 100, a current tick of 100 sets
                // the flag, and a tick of 99 does not.
                if (context.tick.CurrentTick >= entity.startEndTime.endTick)
                    entity.isFinishedTime = true;
            }
        }
    }
}
