/*
 * Keeps UI listener entities informed about command entities that carry a building repair resource
 * request. A listener is a UI entity holding the listener component, and its listener object is
 * called with the command's id value and request component, with Added when a command appears and
 * Removed when it goes away. Two systems share this work. The reactive one replays every command
 * already present to each listener that newly appears. The other subscribes to the command group
 * in Initialize, so later changes are forwarded as they happen, and unsubscribes in TearDown.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Composite that wires both systems to the same UI and command contexts, so callers run
	/// Initialize, Execute and TearDown on it as one unit.
	/// </summary>
	public class RequestResourcesForBuildingRepairCommandGroupEventListenerSystems : Systems {
		public RequestResourcesForBuildingRepairCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestResourcesForBuildingRepairCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForBuildingRepairCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}

	/// <summary>
	/// Catch-up path. Group events fire only on changes, so without this replay a listener attached
	/// after commands already exist would never hear about them.
	/// </summary>
	public class NotifyRequestResourcesForBuildingRepairCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
        IGroup<CommandEntity> requestResourcesForBuildingRepairCommandGroup;

        public NotifyRequestResourcesForBuildingRepairCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
            requestResourcesForBuildingRepairCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForBuildingRepairCommand);
        }

        /// <summary>
        /// Collects UI entities when the listener component is added. Replacing that component also
        /// raises the group's added event, so the entity is collected again and gets a fresh
        /// replay.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RequestResourcesForBuildingRepairCommandGroupEventListener);
        }

        /// <summary>
        /// The component can be removed between collection and Execute, and such entities are
        /// skipped instead of being dereferenced.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestResourcesForBuildingRepairCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Fetched once per listener, so each listener in a batch gets the full current
                // set. The group matches on the request component alone, but each entity's id is
                // read below, so every such command entity needs an id when this runs.
                var requestResourcesForBuildingRepairCommandEntities = requestResourcesForBuildingRepairCommandGroup.GetEntities();
                foreach (var requestResourcesForBuildingRepairCommandEntity in requestResourcesForBuildingRepairCommandEntities) {
                    e.requestResourcesForBuildingRepairCommandGroupEventListener.listener.RequestResourcesForBuildingRepairCommandAdded(requestResourcesForBuildingRepairCommandEntity.id.value, requestResourcesForBuildingRepairCommandEntity.requestResourcesForBuildingRepairCommand);
                }
            }
        }
	}

	/// <summary>
	/// Live path: passes each later addition or removal of a command entity that holds both an id
	/// and the request component to every listener present at that moment.
	/// </summary>
	public class RequestResourcesForBuildingRepairCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly CommandContext commandContext;
        /// <summary>
        /// Cached once. Entitas keeps the group current, so listeners added later are included in
        /// later notifications.
        /// </summary>
        readonly IGroup<UIEntity> requestResourcesForBuildingRepairCommandGroupEventListenerGroup;

        public RequestResourcesForBuildingRepairCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base() {
            this.commandContext = commandContext;
            this.requestResourcesForBuildingRepairCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForBuildingRepairCommandGroupEventListener);
        }

        /// <summary>
        /// Fires when either the id or the request component leaves the entity. The passed
        /// component is the one that changed, so the part already gone is taken from it and the
        /// other part is read from the entity. Example: removing the id passes the old id here, and
        /// the request still comes from the entity. Removing the request passes the old request,
        /// and entity.id supplies the id. A replacement fires this with the old value and then the
        /// added handler with the new one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForBuildingRepairCommandComponent = component as RequestResourcesForBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForBuildingRepairCommandComponent == null) {
                RequestResourcesForBuildingRepairCommandComponent = entity.requestResourcesForBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForBuildingRepairCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForBuildingRepairCommandGroupEventListener.listener.RequestResourcesForBuildingRepairCommandRemoved(idComponent.value, RequestResourcesForBuildingRepairCommandComponent);
            }
        }

        /// <summary>
        /// Same resolution as removal, but here component is the new or replacing value. An entity
        /// joins the group only once it holds both components, so the part read from the entity is
        /// present.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForBuildingRepairCommandComponent = component as RequestResourcesForBuildingRepairCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForBuildingRepairCommandComponent == null) {
                RequestResourcesForBuildingRepairCommandComponent = entity.requestResourcesForBuildingRepairCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForBuildingRepairCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForBuildingRepairCommandGroupEventListener.listener.RequestResourcesForBuildingRepairCommandAdded(idComponent.value, RequestResourcesForBuildingRepairCommandComponent);
            }
        }

        public void Initialize() {
            // Requiring both components guarantees handlers an id value. Entitas returns its
            // cached group for an equal matcher, so this is the same instance that TearDown
            // fetches.
            var requestResourcesForBuildingRepairCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingRepairCommand }));
            requestResourcesForBuildingRepairCommandGroup.OnEntityAdded += Group_OnEntityAdded;
            requestResourcesForBuildingRepairCommandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            // An equal matcher yields the same cached group, so these calls detach exactly the
            // handlers attached in Initialize. Without them, the handlers would keep firing after
            // teardown.
            var requestResourcesForBuildingRepairCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingRepairCommand }));
            requestResourcesForBuildingRepairCommandGroup.OnEntityAdded -= Group_OnEntityAdded;
            requestResourcesForBuildingRepairCommandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
	}
}
