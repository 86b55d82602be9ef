/*
 * Starts switching the open world map to another map. It stores the target map as pending, removes
 * the current world map UI, and requests the new map's info and a countdown refresh. The switch
 * response system restores the UI when the matching info arrives.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.UI;

using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class SwitchWorldmapActionSystem : ReactiveSystem<ActionEntity>
	{
		private readonly UIContext uiContext;
		private readonly CommandContext commandContext;

		public SwitchWorldmapActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
		{
			this.uiContext = uiContext;
			this.commandContext = commandContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SwitchWorldmapAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			// A request for the map already shown is dropped, and so is any request while no map
			// is open.
			return entity.isActive && entity.hasSwitchWorldmapAction && this.uiContext.hasWorldmapUI && entity.switchWorldmapAction.mapId != this.uiContext.worldmapUI.mapId;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			this.uiContext.ReplaceSwitchWorldMapWhenGetMapInfoResponseIsReceived(entities[0].switchWorldmapAction.mapId);
			// The pending id is stored before the UI is removed, so the switch is still recorded
			// after hasWorldmapUI turns false.
			this.uiContext.RemoveWorldmapUI();
			this.commandContext.CreateEntity().AddGetMapInfoCommand(entities[0].switchWorldmapAction.mapId);
			this.commandContext.CreateEntity().isUpdatePlayerCountdownsCommand = true;
		}
	}
}
