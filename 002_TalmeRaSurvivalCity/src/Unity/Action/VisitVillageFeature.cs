/*
 * Handles requests to visit a village, including the home-village shortcut. VisitVillageSystem
 * records the target player, village and request type in the UI context's single visit component.
 * It also uses the stranger service to mark whether the visit is to a stranger, and closes the
 * world map if it is open. VisitHomeVillageSystem feeds it by raising a visit action for the local
 * player.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class VisitVillageFeature : Feature {
        public VisitVillageFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, IStrangerService strangerService)
        {
            Add(new VisitVillageSystem(actionContext, uiContext, coreContext, metaContext, strangerService));
            Add(new VisitHomeVillageSystem(actionContext, coreContext));
        }
    }

    public class VisitVillageSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IStrangerService strangerService;
        readonly CommandContext commandContext;

        public VisitVillageSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, IStrangerService strangerVillageService) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.strangerService = strangerVillageService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.VisitVillageAction,
                ActionMatcher.Active
            ));
        }

        /// <summary>
        /// While a visit component is already set, new visit requests are ignored rather than
        /// overwriting the current visit.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasVisitVillageAction && !uiContext.hasVisitVillage;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Set requires that no visit component exists yet, which is the condition the
                // filter checks.
                uiContext.SetVisitVillage(entity.visitVillageAction.playerId, entity.visitVillageAction.villageId, entity.visitVillageAction.requestVillageType);

                // With a concrete village id, stranger status is decided by that village. With the
                // empty id, as sent for the home village, it is decided by the player id.
                if (entity.visitVillageAction.villageId != SVShared.VillageId.Empty)
                    uiContext.visitVillageEntity.isVisitStrangerVillage = strangerService.IsStrangerVillage(entity.visitVillageAction.villageId, coreContext, metaContext);
                else
                    uiContext.visitVillageEntity.isVisitStrangerVillage = strangerService.IsStrangerPlayer(entity.visitVillageAction.playerId, coreContext);

                // The world map component is removed only when present, because removing an absent
                // component is not allowed.
                if (uiContext.hasWorldmapUI) {
                    uiContext.RemoveWorldmapUI();
                }
            }
        }
    }
}
