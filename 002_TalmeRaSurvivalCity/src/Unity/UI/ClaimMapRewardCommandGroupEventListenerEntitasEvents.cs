/*
 * Reports command entities that hold a ClaimMapRewardCommand to UI entities with the matching
 * listener, supplying the id value and the command component. The bundle's reactive system replays
 * the commands currently in the group to each listener as its listener component is added. Between
 * Initialize and TearDown, the event system pushes each later entry into or exit from the
 * Id-plus-command group to all listeners present at that moment.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using Command = TalmeRa.SurvivalCity.SVShared.Command;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class ClaimMapRewardCommandGroupEventListenerSystems : Systems {
		public ClaimMapRewardCommandGroupEventListenerSystems(
				UIContext uiContext,
				CommandContext commandContext) {
			Add(new NotifyClaimMapRewardCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new ClaimMapRewardCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}

	public class NotifyClaimMapRewardCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

		CommandContext commandContext;
		IGroup<CommandEntity> claimMapRewardCommandGroup;

		public NotifyClaimMapRewardCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			// Only the command component is matched here, but Execute reads id.value, so these
			// command entities are expected to carry an Id as well.
			this.claimMapRewardCommandGroup = this.commandContext.GetGroup(CommandMatcher.ClaimMapRewardCommand);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.ClaimMapRewardCommandGroupEventListener);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.hasClaimMapRewardCommandGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities) {
			// Each listener in the batch gets one ClaimMapRewardCommandAdded call per command
			// entity present now; two listeners and three commands give six calls.
			foreach (var entity in entities) {
				CommandEntity[] commandEntities = claimMapRewardCommandGroup.GetEntities();
				foreach (CommandEntity commandEntity in commandEntities) {
					entity.claimMapRewardCommandGroupEventListener.listener.ClaimMapRewardCommandAdded(commandEntity.id.value, commandEntity.claimMapRewardCommand);
				}
			}
		}
	}

	public class ClaimMapRewardCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem, ISystem {

		private CommandContext commandContext;
		private IGroup<UIEntity> claimMapRewardCommandGroupEventListenerGroup;

		public ClaimMapRewardCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
			this.commandContext = commandContext;
			this.claimMapRewardCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ClaimMapRewardCommandGroupEventListener);
		}

		/// <summary>
		/// The removed component comes in as the argument and is gone from the entity, so the
		/// handler takes it from there and reads the other matched component from the entity, which
		/// still holds it.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimMapRewardCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimMapRewardCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimMapRewardCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimMapRewardCommandGroupEventListener.listener.ClaimMapRewardCommandRemoved(idCommand.value, command);
			}
		}

		void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimMapRewardCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimMapRewardCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			// The listener group is read when the event fires, so only listeners present when the
			// command changes hear about it; listeners added later rely on the reactive system's
			// replay.
			foreach (var eventEntity in claimMapRewardCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimMapRewardCommandGroupEventListener.listener.ClaimMapRewardCommandAdded(idCommand.value, command);
			}
		}

		public void Initialize() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimMapRewardCommand));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimMapRewardCommand));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

	}

}
