/*
 * Feeds UI listener entities the command entities that hold a ClaimPlayerDisplayNameCommand, each
 * call carrying the id value and the command component. Two systems cooperate through the shared
 * command context. The first, a reactive system, replays existing commands to listeners whose
 * listener component was just added. The second subscribes in Initialize to the Id-plus-command
 * group and forwards each addition and removal to all listeners until TearDown unsubscribes. The
 * bundle adds the replay system first.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using Command = TalmeRa.SurvivalCity.SVShared.Command;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class ClaimPlayerDisplayNameCommandGroupEventListenerSystems : Systems {
		public ClaimPlayerDisplayNameCommandGroupEventListenerSystems(
				UIContext uiContext,
				CommandContext commandContext) {
			Add(new NotifyClaimPlayerDisplayNameCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new ClaimPlayerDisplayNameCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}

	public class NotifyClaimPlayerDisplayNameCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

		CommandContext commandContext;
		IGroup<CommandEntity> claimPlayerDisplayNameCommandGroup;

		public NotifyClaimPlayerDisplayNameCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			// Matched by the command component only; Execute reads id.value, so entities in this
			// group are expected to have an Id too.
			this.claimPlayerDisplayNameCommandGroup = this.commandContext.GetGroup(CommandMatcher.ClaimPlayerDisplayNameCommand);
		}

		/// <summary>
		/// Triggers on UI entities entering the listener group, that is, gaining the listener
		/// component; they are buffered until this system next executes.
		/// </summary>
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.ClaimPlayerDisplayNameCommandGroupEventListener);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.hasClaimPlayerDisplayNameCommandGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (var entity in entities) {
				CommandEntity[] commandEntities = claimPlayerDisplayNameCommandGroup.GetEntities();
				foreach (CommandEntity commandEntity in commandEntities) {
					entity.claimPlayerDisplayNameCommandGroupEventListener.listener.ClaimPlayerDisplayNameCommandAdded(commandEntity.id.value, commandEntity.claimPlayerDisplayNameCommand);
				}
			}
		}
	}

	public class ClaimPlayerDisplayNameCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem, ISystem {

		private CommandContext commandContext;
		private IGroup<UIEntity> claimPlayerDisplayNameCommandGroupEventListenerGroup;

		public ClaimPlayerDisplayNameCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
			this.commandContext = commandContext;
			this.claimPlayerDisplayNameCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ClaimPlayerDisplayNameCommandGroupEventListener);
		}

		/// <summary>
		/// On removal, the component that broke the match is passed in after it has left the
		/// entity. For example, removing the Id from a command entity passes that IdComponent, so
		/// its value is still available, while the command is read from the entity.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimPlayerDisplayNameCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimPlayerDisplayNameCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimPlayerDisplayNameCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimPlayerDisplayNameCommandGroupEventListener.listener.ClaimPlayerDisplayNameCommandRemoved(idCommand.value, command);
			}
		}

		void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimPlayerDisplayNameCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimPlayerDisplayNameCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimPlayerDisplayNameCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimPlayerDisplayNameCommandGroupEventListener.listener.ClaimPlayerDisplayNameCommandAdded(idCommand.value, command);
			}
		}

		public void Initialize() {
			// An entity is in this group only while it has both Id and the command, so the
			// handlers run when the second of the two is added and when the first is removed.
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimPlayerDisplayNameCommand));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimPlayerDisplayNameCommand));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

	}

}
