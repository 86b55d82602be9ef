/*
 * Groups the survivor stun systems. One sets a move delay and the stunned flag on survivors in
 * affected buildings; the other clears the flag once the move delay is removed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StunSurvivorsEffectFeature : Feature
    {
        public StunSurvivorsEffectFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new StunSurvivorsInBuildingEffectSystem(coreContext, quadTreeService));
            Add(new RemoveIsStunnedOnRemoveMoveDelaySystem(coreContext));
        }
    }
	
    /// <summary>
    /// Ends a stun by clearing the stunned flag on survivors whose move delay component has been
    /// removed.
    /// </summary>
    public class RemoveIsStunnedOnRemoveMoveDelaySystem : ReactiveSystem<CoreEntity>
    {
        public RemoveIsStunnedOnRemoveMoveDelaySystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removed() collects entities when the component leaves them, not when it is added.
            return context.CreateCollector(CoreMatcher.MoveDelay.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The hasMoveDelay test skips a survivor whose delay was set again before this system
            // ran, so that survivor stays stunned.
            return !entity.hasMoveDelay && entity.hasSurvivor && entity.isStunned;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isStunned = false;
            }
        }
    }
}
