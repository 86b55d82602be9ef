/*
 * Clears the AimTarget of units when they die, so a dead unit no longer aims at anything.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeadUnitsLoseTheirTargetSystem : ReactiveSystem<CoreEntity>
    {
        public DeadUnitsLoseTheirTargetSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.Dead);

        /// <summary>
        /// The trigger fires for any Dead entity. The filter narrows it to units that still hold an
        /// AimTarget, which RemoveAimTarget requires.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => 
            entity.hasAimTarget && entity.isUnit;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                 entity.RemoveAimTarget();
            }
        }
    }
}
