/*
 * Completes a pending world map switch when the matching map info response arrives. Initialize
 * hooks the response-command group. For each added response whose map id matches the pending
 * switch component, the world map UI is set again with the new map id and the pending component is
 * cleared.
 */
using Entitas;
using UnityEngine.UI;

using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class SwitchWorldMapWhenGetMapInfoResponseIsReceivedSystem : IInitializeSystem, ITearDownSystem
	{
		private UIContext uiContext;
		private readonly CommandContext commandContext;

		private IGroup<CommandEntity> group;
		
		public SwitchWorldMapWhenGetMapInfoResponseIsReceivedSystem(UIContext uiContext, CommandContext commandContext)
		{
			this.uiContext = uiContext;
			this.commandContext = commandContext;
		}

		public void Initialize() {
			this.group = commandContext.GetGroup(CommandMatcher.GetMapInfoResponseCommand);
			this.group.OnEntityAdded += this.Group_OnEntityAdded;
		}
		
		private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			UIEntity uiEntity = this.uiContext.switchWorldMapWhenGetMapInfoResponseIsReceivedEntity;
			// Without a pending switch, responses pass through here untouched.
			if (uiEntity == null) {
				return;
			}

			if (entity.getMapInfoResponseCommand.value.map.id == uiEntity.switchWorldMapWhenGetMapInfoResponseIsReceived.mapId.value) {
				// Replace works whether or not the world map UI component is present at this
				// point.
				this.uiContext.ReplaceWorldmapUI(uiEntity.switchWorldMapWhenGetMapInfoResponseIsReceived.mapId);
				this.uiContext.RemoveSwitchWorldMapWhenGetMapInfoResponseIsReceived();
			}
		}
		
		public void TearDown() {
			this.group.OnEntityAdded -= this.Group_OnEntityAdded;
			this.group = null;
		}
	}
}
