/*
 * Turns a request to go home into a general visit-village action for the local player, which
 * VisitVillageSystem then handles like any other visit.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class VisitHomeVillageSystem : ReactiveSystem<ActionEntity>
    {
        ActionContext context;
        readonly CoreContext coreContext;

        public VisitHomeVillageSystem(ActionContext actionContext, CoreContext coreContext) : base(actionContext)
        {
            this.context = actionContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.VisitHomeVillageAction,
                ActionMatcher.Active)
            );
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Requires the context's player component, and the request is dropped when no player
            // exists.
            return entity.isActive && entity.isVisitHomeVillageAction && coreContext.hasPlayer;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = coreContext.player.playerId;
                // Passing an empty village id makes VisitVillageSystem decide whether the visit is
                // to a stranger by the player id rather than by a village id.
                context.CreateEntity().AddVisitVillageAction(playerId, SVShared.VillageId.Empty, SVShared.VillageType.Current);

            }
        }
    }
}
