/*
 * Completes a pending world map open when the matching map info response arrives. Initialize
 * subscribes to entities added to the response-command group. Each added response is compared with
 * the map id on the pending UI component; on a match the world map UI is set and the pending
 * component removed.
 */
using Entitas;
using UnityEngine.UI;

using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class OpenWorldMapWhenGetMapInfoResponseIsReceivedSystem : IInitializeSystem, ITearDownSystem
	{
		private UIContext uiContext;
		private readonly CommandContext commandContext;
		
		private IGroup<CommandEntity> group;
		
		public OpenWorldMapWhenGetMapInfoResponseIsReceivedSystem(UIContext uiContext, CommandContext commandContext)
		{
			this.uiContext = uiContext;
			this.commandContext = commandContext;
		}

		public void Initialize() {
			this.group = this.commandContext.GetGroup(CommandMatcher.GetMapInfoResponseCommand);
			this.group.OnEntityAdded += this.Group_OnEntityAdded;
		}
		
		private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			UIEntity uiEntity = this.uiContext.openWorldMapWhenGetMapInfoResponseIsReceivedEntity;
			// With no pending open request, every response passes through here untouched.
			if (uiEntity == null) {
				return;
			}

			// A response for another map leaves the request pending until its own response
			// arrives.
			if (entity.getMapInfoResponseCommand.value.map.id == uiEntity.openWorldMapWhenGetMapInfoResponseIsReceived.mapId.value) {
				this.uiContext.SetWorldmapUI(uiEntity.openWorldMapWhenGetMapInfoResponseIsReceived.mapId);
				this.uiContext.RemoveOpenWorldMapWhenGetMapInfoResponseIsReceived();
			}
		}
		
		public void TearDown() {
			this.group.OnEntityAdded -= this.Group_OnEntityAdded;
			this.group = null;
		}
	}
}
