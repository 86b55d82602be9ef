/*
 * Kills an exploder when its weapon receives a DelayedShotFired. The weapon's EquippedBy id leads
 * back to the wielder, and if that wielder is an exploder, its health is replaced with 0.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ExploderLooseHealthOnDelayedShotFiredSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public ExploderLooseHealthOnDelayedShotFiredSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
            => context.CreateCollector(CoreMatcher.DelayedShotFired);

        protected override bool Filter(CoreEntity entity) =>
            entity.hasDelayedShotFired && entity.hasEquippedBy;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var bullet in entities)
            {
                // The entities handled here are weapons, and EquippedBy holds the id of the entity
                // carrying each one.
                var equipper = coreContext.GetEntityWithId(bullet.equippedBy.entityId);

                if (equipper.isExploder)
                {
                    // Other wielders are left untouched, including fanatics, whose weapons also
                    // receive delayed shots.
                    equipper.ReplaceHealth(0);
                }

            }
        }
    }
}
