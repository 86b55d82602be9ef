/*
 * Relays command entities carrying a ClaimDailyLoginRewardResponseCommand to UI listener entities,
 * passing the id value together with the response component. The bundle first adds a reactive
 * system that replays every response already present whenever a listener component is added. It
 * then adds an event system that, once initialized, forwards each later addition to or removal
 * from the Id-plus-response group to all current listeners. TearDown detaches those handlers from
 * the command context's group.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using Command = TalmeRa.SurvivalCity.SVShared.Command;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class ClaimDailyLoginRewardResponseCommandGroupEventListenerSystems : Systems {
		public ClaimDailyLoginRewardResponseCommandGroupEventListenerSystems(
				UIContext uiContext,
				CommandContext commandContext) {
			Add(new NotifyClaimDailyLoginRewardResponseCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new ClaimDailyLoginRewardResponseCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}

	public class NotifyClaimDailyLoginRewardResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

		CommandContext commandContext;
		IGroup<CommandEntity> claimDailyLoginRewardResponseCommandGroup;

		public NotifyClaimDailyLoginRewardResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			// Matched by the response component alone; Execute dereferences id, so entities here
			// are assumed to carry an Id too.
			this.claimDailyLoginRewardResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.ClaimDailyLoginRewardResponseCommand);
		}

		/// <summary>
		/// The collector gathers UI entities as they enter the listener group, and Execute later
		/// receives them as one batch.
		/// </summary>
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.ClaimDailyLoginRewardResponseCommandGroupEventListener);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.hasClaimDailyLoginRewardResponseCommandGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (var entity in entities) {
				CommandEntity[] commandEntities = claimDailyLoginRewardResponseCommandGroup.GetEntities();
				foreach (CommandEntity commandEntity in commandEntities) {
					entity.claimDailyLoginRewardResponseCommandGroupEventListener.listener.ClaimDailyLoginRewardResponseCommandAdded(commandEntity.id.value, commandEntity.claimDailyLoginRewardResponseCommand);
				}
			}
		}
	}

	public class ClaimDailyLoginRewardResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem, ISystem {

		private CommandContext commandContext;
		private IGroup<UIEntity> claimDailyLoginRewardResponseCommandGroupEventListenerGroup;

		public ClaimDailyLoginRewardResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
			this.commandContext = commandContext;
			this.claimDailyLoginRewardResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ClaimDailyLoginRewardResponseCommandGroupEventListener);
		}

		/// <summary>
		/// Whichever of the two matched components triggered the removal arrives as the argument
		/// and is no longer on the entity, so it is taken from there and the other is read from the
		/// entity. Example: removing the response component from an entity with id 7 passes that
		/// component here, and entity.id still yields 7.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimDailyLoginRewardResponseCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimDailyLoginRewardResponseCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimDailyLoginRewardResponseCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimDailyLoginRewardResponseCommandGroupEventListener.listener.ClaimDailyLoginRewardResponseCommandRemoved(idCommand.value, command);
			}
		}

		/// <summary>
		/// Same split as on removal. Adding the response to an entity that already has an Id passes
		/// the response component, so the id is read from the entity; adding the Id last passes the
		/// Id component instead.
		/// </summary>
		void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as Command.ClaimDailyLoginRewardResponseCommandComponent;
			Command.IdComponent idCommand;

			if (command == null) {
				command = entity.claimDailyLoginRewardResponseCommand;
				idCommand = component as Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimDailyLoginRewardResponseCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimDailyLoginRewardResponseCommandGroupEventListener.listener.ClaimDailyLoginRewardResponseCommandAdded(idCommand.value, command);
			}
		}

		public void Initialize() {
			// Requires both Id and the response component, so an entity joins once both are
			// present and leaves as soon as either is removed.
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimDailyLoginRewardResponseCommand));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimDailyLoginRewardResponseCommand));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

	}

}
