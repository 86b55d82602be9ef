/*
 * Forwards command entities that carry both an Id and a CancelMissionCommand to every UI entity
 * holding a cancel-mission listener, passing the id value and the command component. Initialize
 * subscribes the two handlers to the command group's add and remove events, and TearDown detaches
 * them. Notifications therefore arrive only between those calls, and only for changes made after
 * Initialize; entities already in the group when it subscribes are not reported.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class CancelMissionCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem, ISystem {

		private CommandContext commandContext;
		private IGroup<UIEntity> cancelMissionCommandGroupEventListenerGroup;

		public CancelMissionCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
			this.commandContext = commandContext;
			this.cancelMissionCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.CancelMissionCommandGroupEventListener);
		}

		/// <summary>
		/// The component argument is whichever of the two matched components caused the entity to
		/// leave the group, and it is already gone from the entity. So the removed component is
		/// taken from the argument, and the other one, still present, is read from the entity. For
		/// example, removing CancelMissionCommand passes that component here while entity.id still
		/// holds the id.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as CancelMissionCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent idCommand;

			if (command == null) {
				command = entity.cancelMissionCommand;
				idCommand = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in cancelMissionCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.cancelMissionCommandGroupEventListener.listener.CancelMissionCommandRemoved(idCommand.value, command);
			}
		}

		void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var command = component as CancelMissionCommandComponent;
			TalmeRa.SurvivalCity.SVShared.Command.IdComponent idCommand;

			if (command == null) {
				command = entity.cancelMissionCommand;
				idCommand = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			} else {
				idCommand = entity.id;
			}

			foreach (var eventEntity in cancelMissionCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.cancelMissionCommandGroupEventListener.listener.CancelMissionCommandAdded(idCommand.value, command);
			}
		}

		public void Initialize() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CancelMissionCommand));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown() {
			// GetGroup with the same matcher returns the context's cached group, so this
			// unsubscribes from the same instance that Initialize subscribed to.
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CancelMissionCommand));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

	}

}
