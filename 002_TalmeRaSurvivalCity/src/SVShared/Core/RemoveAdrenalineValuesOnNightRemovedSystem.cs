/*
 * Clears per-night adrenaline state from every survivor available for the night once the Night
 * component is removed. The next-recover tick and the current adrenaline are removed only when
 * present, and the full flag is always cleared. Without those two components the gain tick system
 * skips the survivor until the values are set again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveAdrenalineValuesOnNightRemovedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        private readonly IGroup<CoreEntity> survivorGroup;

        public RemoveAdrenalineValuesOnNightRemovedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            survivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // This skips the run if Night was added back to the same entity before this system
            // executed.
            return !entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var survivors = survivorGroup.GetEntities();
            foreach (var survivor in survivors)
            {
                if (survivor.hasAdrenalineNextRecoverTick)
                {
                    survivor.RemoveAdrenalineNextRecoverTick();
                }
                if (survivor.hasAdrenalineCurrent)
                {
                    survivor.RemoveAdrenalineCurrent();
                }

                // A plain flag set to false is harmless when the flag was already false.
                survivor.isAdrenalineFull = false;
            }
        }
    }
}
