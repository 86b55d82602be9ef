/*
 * Handles the go-home action by deciding whether the player is already in their own village. If
 * they are and the world map is open, it only raises a close-world-map action. Otherwise it raises
 * a visit-village action for the current village.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class GoHomeActionSystem : ReactiveSystem<ActionEntity>
	{
		private ActionContext context;
		private readonly ActionContext actionContext;
		private readonly UIContext uiContext;
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public GoHomeActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext) : base(actionContext)
		{
			this.actionContext = actionContext;
			this.uiContext = uiContext;
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.GoHomeAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.isGoHomeAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			PlayerId playerId = this.coreContext.player.playerId;
			PlayerId villageOwnerPlayerId = this.coreContext.village.ownerPlayerId;
			bool ownedVillageIsCurrentVillage = false;
			// Ownership is confirmed twice, by the village component and by the village's meta
			// config looked up by village id. Both must name the player.
			if (villageOwnerPlayerId == playerId) {
				MetaEntity villageMetaData = this.metaContext.GetEntityWithVillageId(this.coreContext.village.villageId);
				if (villageMetaData != null && villageMetaData.hasVillageConfig) {
					if (villageMetaData.villageConfig.value.GetOwnerPlayerId() == playerId) {
						ownedVillageIsCurrentVillage = true;
					}
				}
			}
			// Example: the player owns the current village and the map is open, so the map is
			// closed. The same village with the map shut, or a village owned by someone else,
			// falls through to a visit.
			if (ownedVillageIsCurrentVillage && this.uiContext.hasWorldmapUI) {
				this.actionContext.CreateEntity().isCloseWorldmapAction = true;
			} else {
				this.actionContext.CreateEntity().AddVisitVillageAction(playerId, VillageId.Empty, VillageType.Current);
			}
		}
	}
}
