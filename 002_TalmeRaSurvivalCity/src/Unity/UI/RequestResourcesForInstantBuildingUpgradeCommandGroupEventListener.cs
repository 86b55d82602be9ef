/*
 * Keeps UI listener entities current with instant building upgrade resource request commands. Each
 * listener's object is called with the command's id value and request component: Added when a
 * command appears, Removed when it goes. Group events report only changes, so a reactive system
 * replays the commands already present to every newly added listener. A second system attaches
 * handlers to the command group at Initialize to relay later changes and detaches them at
 * TearDown. Both systems live in one Systems, whose owner runs their lifecycle.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Puts the replay and live-relay systems under one Systems, so a single Initialize, Execute
	/// and TearDown covers both.
	/// </summary>
	public class RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystems : Systems {
		public RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}

	/// <summary>
	/// Replay path for listeners added while commands already exist, since the subscribed handlers
	/// never report earlier state.
	/// </summary>
	public class NotifyRequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
        IGroup<CommandEntity> requestResourcesForInstantBuildingUpgradeCommandGroup;

        public NotifyRequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
            requestResourcesForInstantBuildingUpgradeCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForInstantBuildingUpgradeCommand);
        }

        /// <summary>
        /// Collects entities when the listener component is added. A replacement raises the same
        /// event, so a replaced listener gets the current commands once more.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Needed because removal can happen between collection and Execute. Entities that no
        /// longer hold the listener component are passed over.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Re-read for every listener, so each one in the batch sees all current commands.
                // Matching uses only the request component, yet each entity's id is read next, so
                // every such entity must hold an id when this runs.
                var requestResourcesForInstantBuildingUpgradeCommandEntities = requestResourcesForInstantBuildingUpgradeCommandGroup.GetEntities();
                foreach (var requestResourcesForInstantBuildingUpgradeCommandEntity in requestResourcesForInstantBuildingUpgradeCommandEntities) {
                    e.requestResourcesForInstantBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForInstantBuildingUpgradeCommandAdded(requestResourcesForInstantBuildingUpgradeCommandEntity.id.value, requestResourcesForInstantBuildingUpgradeCommandEntity.requestResourcesForInstantBuildingUpgradeCommand);
                }
            }
        }
	}

	/// <summary>
	/// Passes later changes among commands holding both an id and the request component to every
	/// listener entity present when each change happens.
	/// </summary>
	public class RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly CommandContext commandContext;
        /// <summary>
        /// Fetched once. Entitas keeps its membership current, so later listeners receive later
        /// notifications.
        /// </summary>
        readonly IGroup<UIEntity> requestResourcesForInstantBuildingUpgradeCommandGroupEventListenerGroup;

        public RequestResourcesForInstantBuildingUpgradeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base() {
            this.commandContext = commandContext;
            this.requestResourcesForInstantBuildingUpgradeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForInstantBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Called when the id or the request component leaves a member entity, and before a
        /// replacement of either. The changed component is passed in and is already off the entity,
        /// so it supplies that part, and the other part is read from the entity. Example: removing
        /// the id reports the old id with the entity's request. Removing the request reports the
        /// old request with entity.id. A replacement appears to listeners as this removal with the
        /// old value, then an addition with the new one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingUpgradeCommandComponent = component as RequestResourcesForInstantBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingUpgradeCommandComponent == null) {
                RequestResourcesForInstantBuildingUpgradeCommandComponent = entity.requestResourcesForInstantBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingUpgradeCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForInstantBuildingUpgradeCommandRemoved(idComponent.value, RequestResourcesForInstantBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// Same resolution with the new or replacing value as component. Entities join the group
        /// only when both components are present, so reading the other from the entity is valid.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingUpgradeCommandComponent = component as RequestResourcesForInstantBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingUpgradeCommandComponent == null) {
                RequestResourcesForInstantBuildingUpgradeCommandComponent = entity.requestResourcesForInstantBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingUpgradeCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForInstantBuildingUpgradeCommandAdded(idComponent.value, RequestResourcesForInstantBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// Requiring id and request together ensures that handlers can always read an id. Entitas
        /// caches groups by matcher, so TearDown receives this exact group.
        /// </summary>
        public void Initialize() {
            var requestResourcesForInstantBuildingUpgradeCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingUpgradeCommand }));
            requestResourcesForInstantBuildingUpgradeCommandGroup.OnEntityAdded += Group_OnEntityAdded;
            requestResourcesForInstantBuildingUpgradeCommandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Detaches from the same cached group, reached through an equal matcher. Without this,
        /// handlers would keep being invoked after teardown.
        /// </summary>
        public void TearDown() {
            var requestResourcesForInstantBuildingUpgradeCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingUpgradeCommand }));
            requestResourcesForInstantBuildingUpgradeCommandGroup.OnEntityAdded -= Group_OnEntityAdded;
            requestResourcesForInstantBuildingUpgradeCommandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
	}
}
