/*
 * Bundles the systems that report ClaimPlayerDisplayNameResponseCommand entities to UI listeners.
 * The first of these replays every response already in the command context, with its id value and
 * component, to each listener as its listener component is added.
 */
using Entitas;

using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class ClaimPlayerDisplayNameResponseCommandGroupEventListenerSystems : Systems {
		public ClaimPlayerDisplayNameResponseCommandGroupEventListenerSystems(
				UIContext uiContext,
				CommandContext commandContext) {
			Add(new NotifyClaimPlayerDisplayNameResponseCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new ClaimPlayerDisplayNameResponseCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}

	public class NotifyClaimPlayerDisplayNameResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

		CommandContext commandContext;
		IGroup<CommandEntity> claimPlayerDisplayNameResponseCommandGroup;

		public NotifyClaimPlayerDisplayNameResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			// Matched by the response component only; Execute reads id.value, so these entities
			// are expected to have an Id.
			this.claimPlayerDisplayNameResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.ClaimPlayerDisplayNameResponseCommand);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.ClaimPlayerDisplayNameResponseCommandGroupEventListener);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.hasClaimPlayerDisplayNameResponseCommandGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities) {
			// A listener added while no responses exist gets no calls; the group's entities are
			// fetched again for each listener.
			foreach (var entity in entities) {
				CommandEntity[] commandEntities = claimPlayerDisplayNameResponseCommandGroup.GetEntities();
				foreach (CommandEntity commandEntity in commandEntities) {
					entity.claimPlayerDisplayNameResponseCommandGroupEventListener.listener.ClaimPlayerDisplayNameResponseCommandAdded(commandEntity.id.value, commandEntity.claimPlayerDisplayNameResponseCommand);
				}
			}
		}
	}

}
