/*
 * Reports instant building resource request commands to UI listener entities. Each listener's
 * object receives the command's id value and request component through Added or Removed calls.
 * Because group events cover only changes, a reactive system replays the commands already present
 * to any listener that newly appears. A companion system attaches to the command group in
 * Initialize to forward later additions and removals, and detaches in TearDown. The two systems
 * run together as one Systems unit.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// One Systems unit holding the replay system and the live relay, so their Initialize, Execute
	/// and TearDown run together.
	/// </summary>
	public class RequestResourcesForInstantBuildingCommandGroupEventListenerSystems : Systems {
		public RequestResourcesForInstantBuildingCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestResourcesForInstantBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForInstantBuildingCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}

	/// <summary>
	/// Supplies existing commands to listeners that arrive late, because the live relay reports
	/// only changes made after a listener exists.
	/// </summary>
	public class NotifyRequestResourcesForInstantBuildingCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
        IGroup<CommandEntity> requestResourcesForInstantBuildingCommandGroup;

        public NotifyRequestResourcesForInstantBuildingCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
            requestResourcesForInstantBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForInstantBuildingCommand);
        }

        /// <summary>
        /// Triggers on addition of the listener component. A replacement also raises an addition,
        /// so a replaced listener receives the full set again.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RequestResourcesForInstantBuildingCommandGroupEventListener);
        }

        /// <summary>
        /// Guards against listeners whose component was removed after collection and before this
        /// frame's Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestResourcesForInstantBuildingCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Re-fetched for each listener, so each one in the batch receives every current
                // command. The matcher checks only the request component, but each entity's id is
                // read below, so all such entities need an id here.
                var requestResourcesForInstantBuildingCommandEntities = requestResourcesForInstantBuildingCommandGroup.GetEntities();
                foreach (var requestResourcesForInstantBuildingCommandEntity in requestResourcesForInstantBuildingCommandEntities) {
                    e.requestResourcesForInstantBuildingCommandGroupEventListener.listener.RequestResourcesForInstantBuildingCommandAdded(requestResourcesForInstantBuildingCommandEntity.id.value, requestResourcesForInstantBuildingCommandEntity.requestResourcesForInstantBuildingCommand);
                }
            }
        }
	}

	/// <summary>
	/// Forwards changes in the set of commands that have both an id and the request component to
	/// all listener entities present at each change.
	/// </summary>
	public class RequestResourcesForInstantBuildingCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly CommandContext commandContext;
        /// <summary>
        /// Obtained once. Because Entitas updates the group, newly added listeners are reached
        /// without any re-fetch.
        /// </summary>
        readonly IGroup<UIEntity> requestResourcesForInstantBuildingCommandGroupEventListenerGroup;

        public RequestResourcesForInstantBuildingCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base() {
            this.commandContext = commandContext;
            this.requestResourcesForInstantBuildingCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForInstantBuildingCommandGroupEventListener);
        }

        /// <summary>
        /// Raised when the id or the request component leaves the entity, and also before a
        /// replacement. The changed component is passed in and is already gone from the entity, so
        /// it is taken from the argument while the other part is read from the entity. Example:
        /// removing the id gives the old id here and the request from the entity. Removing the
        /// request gives the old request and entity.id.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingCommandComponent = component as RequestResourcesForInstantBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingCommandComponent == null) {
                RequestResourcesForInstantBuildingCommandComponent = entity.requestResourcesForInstantBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingCommandGroupEventListener.listener.RequestResourcesForInstantBuildingCommandRemoved(idComponent.value, RequestResourcesForInstantBuildingCommandComponent);
            }
        }

        /// <summary>
        /// Mirrors the removal handler, with component being the newly set value. Entities enter
        /// the group only with both components, so the one read from the entity exists.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForInstantBuildingCommandComponent = component as RequestResourcesForInstantBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForInstantBuildingCommandComponent == null) {
                RequestResourcesForInstantBuildingCommandComponent = entity.requestResourcesForInstantBuildingCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForInstantBuildingCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForInstantBuildingCommandGroupEventListener.listener.RequestResourcesForInstantBuildingCommandAdded(idComponent.value, RequestResourcesForInstantBuildingCommandComponent);
            }
        }

        /// <summary>
        /// The two-component matcher ensures every entity passed to the handlers has an id. Entitas
        /// caches groups by matcher, so TearDown reaches this same group.
        /// </summary>
        public void Initialize() {
            var requestResourcesForInstantBuildingCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingCommand }));
            requestResourcesForInstantBuildingCommandGroup.OnEntityAdded += Group_OnEntityAdded;
            requestResourcesForInstantBuildingCommandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Gets the cached group again through an equal matcher and detaches the handlers attached
        /// in Initialize, so no notifications fire after teardown.
        /// </summary>
        public void TearDown() {
            var requestResourcesForInstantBuildingCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForInstantBuildingCommand }));
            requestResourcesForInstantBuildingCommandGroup.OnEntityAdded -= Group_OnEntityAdded;
            requestResourcesForInstantBuildingCommandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
	}
}
