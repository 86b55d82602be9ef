/*
 * Keeps UI listener entities informed about command entities carrying a
 * ClaimDailyLoginRewardCommand, reporting only each command's id value. The Systems bundle adds
 * two systems in order. The reactive one replays the commands already present to each listener
 * component as it is added. The event one pushes later additions to and removals from the command
 * group to all current listeners. Together a listener sees both existing commands and later
 * changes, provided Initialize has run before the commands change and the bundle's Execute is
 * driven.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using Command = TalmeRa.SurvivalCity.SVShared.Command;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class ClaimDailyLoginRewardCommandGroupEventListenerSystems : Systems {
		public ClaimDailyLoginRewardCommandGroupEventListenerSystems(
				UIContext uiContext,
				CommandContext commandContext) {
			Add(new NotifyClaimDailyLoginRewardCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new ClaimDailyLoginRewardCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}

	public class NotifyClaimDailyLoginRewardCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

		CommandContext commandContext;
		IGroup<CommandEntity> claimDailyLoginRewardCommandGroup;

		public NotifyClaimDailyLoginRewardCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			// This group matches on the command component alone, while Execute reads id.value, so
			// every entity in it is expected to also carry an Id.
			this.claimDailyLoginRewardCommandGroup = this.commandContext.GetGroup(CommandMatcher.ClaimDailyLoginRewardCommand);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.ClaimDailyLoginRewardCommandGroupEventListener);
		}

		/// <summary>
		/// A listener collected earlier may have lost its component before Execute runs; this
		/// recheck skips it.
		/// </summary>
		protected override bool Filter(UIEntity entity) {
			return entity.hasClaimDailyLoginRewardCommandGroupEventListener;
		}

		/// <summary>
		/// Each newly added listener is told about every command currently in the group, as if each
		/// had just been added; with no command entities, nothing is called.
		/// </summary>
		protected override void Execute(List<UIEntity> entities) {
			foreach (var entity in entities) {
				CommandEntity[] commandEntities = claimDailyLoginRewardCommandGroup.GetEntities();
				foreach (CommandEntity commandEntity in commandEntities) {
					entity.claimDailyLoginRewardCommandGroupEventListener.listener.ClaimDailyLoginRewardCommandAdded(commandEntity.id.value);
				}
			}
		}
	}

	public class ClaimDailyLoginRewardCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem, ISystem {

		private CommandContext commandContext;
		private IGroup<UIEntity> claimDailyLoginRewardCommandGroupEventListenerGroup;

		public ClaimDailyLoginRewardCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
			this.commandContext = commandContext;
			this.claimDailyLoginRewardCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ClaimDailyLoginRewardCommandGroupEventListener);
		}

		/// <summary>
		/// The component argument is the one whose removal moved the entity out of the group. If it
		/// is the Id, it is no longer on the entity, so its value comes from the argument.
		/// Otherwise entity.id is still present and is used.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var idCommand = component as Command.IdComponent;

			if (idCommand == null) {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimDailyLoginRewardCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimDailyLoginRewardCommandGroupEventListener.listener.ClaimDailyLoginRewardCommandRemoved(idCommand.value);
			}
		}

		void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
			var idCommand = component as Command.IdComponent;

			if (idCommand == null) {
				idCommand = entity.id;
			}

			foreach (var eventEntity in claimDailyLoginRewardCommandGroupEventListenerGroup.GetEntities()) {
				eventEntity.claimDailyLoginRewardCommandGroupEventListener.listener.ClaimDailyLoginRewardCommandAdded(idCommand.value);
			}
		}

		public void Initialize() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimDailyLoginRewardCommand));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown() {
			var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ClaimDailyLoginRewardCommand));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

	}

}
