/*
 * Relays instant building repair resource request commands to UI listener entities. Each
 * listener's object receives the command's id value and request component, through Added when the
 * command appears and Removed when it disappears. The reactive system handles listeners that
 * appear while commands already exist by replaying every current command to them. The initialize
 * and teardown system subscribes to the command group's events, so later changes reach listeners
 * immediately, and unsubscribes at teardown. Both systems are placed in one Systems so that a
 * single owner drives them.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Bundles replay and live relay for the same pair of contexts, so one instance drives their
	/// whole lifecycle.
	/// </summary>
	public class RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystems : Systems {
		public RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}

	/// <summary>
	/// Replay for listeners that appear after commands exist, because the subscribed handlers see
	/// only changes made later.
	/// </summary>
	public class NotifyRequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
        IGroup<CommandEntity> requestResourcesForInstantBuildingRepairCommandGroup;

        public NotifyRequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
            requestResourcesForInstantBuildingRepairCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForInstantBuildingRepairCommand);
        }

        /// <summary>
        /// Reacts to the listener component being added. Replacing it also counts as an addition,
        /// so the listener is sent the current commands again.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RequestResourcesForInstantBuildingRepairCommandGroupEventListener);
        }

        /// <summary>
        /// Skips entities whose listener component was removed after they were collected, because
        /// Execute runs later than the collection.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestResourcesForInstantBuildingRepairCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Fetched inside the loop, so each listener in the batch receives every command.
                // The group requires only the request component while id.value is read below, so
                // each matching entity must have an id at this point.
                var requestResourcesForInstantBuildingRepairCommandEntities = requestResourcesForInstantBuildingRepairCommandGroup.GetEntities();
                foreach (var requestResourcesForInstantBuildingRepairCommandEntity in requestResourcesForInstantBuildingRepairCommandEntities) {
                    e.requestResourcesForInstantBuildingRepairCommandGroupEventListener.listener.RequestResourcesForInstantBuildingRepairCommandAdded(requestResourcesForInstantBuildingRepairCommandEntity.id.value, requestResourcesForInstantBuildingRepairCommandEntity.requestResourcesForInstantBuildingRepairCommand);
                }
            }
        }
	}

	/// <summary>
	/// Passes each later addition or removal of a command holding both an id and the request
	/// component to all current listener entities.
	/// </summary>
	public class RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly CommandContext commandContext;
        /// <summary>
        /// Kept from construction onward. Entitas adds and removes listener entities from it, so
        /// each notification reaches the listeners present at that moment.
        /// </summary>
        readonly IGroup<UIEntity> requestResourcesForInstantBuildingRepairCommandGroupEventListenerGroup;

        public RequestResourcesForInstantBuildingRepairCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base() {
            this.commandContext = commandContext;
            this.requestResourcesForInstantBuildingRepairCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForInstantBuildingRepairCommandGroupEventListener);
        }

        /// <summary>
        /// Invoked when the id or the request component is removed from a member entity, or just
        /// before one is replaced. The argument is the component that changed and is no longer on
        /// the entity, so the missing part comes from it and the remaining part from the entity.
        /// Example: removing the request passes the old request here and takes entity.id. Removing
        /// the id passes the old id and takes the request from the entity. A replacement is
        /// reported as this removal followed by an addition with the new value.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingRepairCommandComponent = component as RequestResourcesForInstantBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingRepairCommandComponent == null) {
                RequestResourcesForInstantBuildingRepairCommandComponent = entity.requestResourcesForInstantBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingRepairCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingRepairCommandGroupEventListener.listener.RequestResourcesForInstantBuildingRepairCommandRemoved(idComponent.value, RequestResourcesForInstantBuildingRepairCommandComponent);
            }
        }

        /// <summary>
        /// Resolves the pair the same way, with component being the added or replacing value. Group
        /// membership ensures the component read from the entity is present.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingRepairCommandComponent = component as RequestResourcesForInstantBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingRepairCommandComponent == null) {
                RequestResourcesForInstantBuildingRepairCommandComponent = entity.requestResourcesForInstantBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingRepairCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingRepairCommandGroupEventListener.listener.RequestResourcesForInstantBuildingRepairCommandAdded(idComponent.value, RequestResourcesForInstantBuildingRepairCommandComponent);
            }
        }

        /// <summary>
        /// Handlers rely on both components being required, which keeps id.value available. Entitas
        /// returns a cached group for an equal matcher, so TearDown fetches this same instance.
        /// </summary>
        public void Initialize() {
            var requestResourcesForInstantBuildingRepairCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingRepairCommand }));
            requestResourcesForInstantBuildingRepairCommandGroup.OnEntityAdded += Group_OnEntityAdded;
            requestResourcesForInstantBuildingRepairCommandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// An equal matcher retrieves the same group, so the handlers attached in Initialize are
        /// detached here. If they were left attached, they would still be called after teardown.
        /// </summary>
        public void TearDown() {
            var requestResourcesForInstantBuildingRepairCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingRepairCommand }));
            requestResourcesForInstantBuildingRepairCommandGroup.OnEntityAdded -= Group_OnEntityAdded;
            requestResourcesForInstantBuildingRepairCommandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
	}
}
