/*
 * Starts opening the world map. It records which map is awaited, requests that map's info and asks
 * for player countdowns to be refreshed. The map is only shown later, when the response system
 * sees the matching map info.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.UI;

using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class OpenWorldmapActionSystem : ReactiveSystem<ActionEntity>
	{
		private readonly UIContext uiContext;
		private readonly CommandContext commandContext;

		public OpenWorldmapActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
		{
			this.uiContext = uiContext;
			this.commandContext = commandContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenWorldmapAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			// A map that is already open blocks this action; changing maps goes through the switch
			// action.
			return entity.isActive && entity.hasOpenWorldmapAction && !this.uiContext.hasWorldmapUI;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			// Only the first collected action is used, and Replace overwrites any earlier pending
			// map id.
			this.uiContext.ReplaceOpenWorldMapWhenGetMapInfoResponseIsReceived(entities[0].openWorldmapAction.mapId);
			this.commandContext.CreateEntity().AddGetMapInfoCommand(entities[0].openWorldmapAction.mapId);
			this.commandContext.CreateEntity().isUpdatePlayerCountdownsCommand = true;
		}
	}
}
