/*
 * Forwards building upgrade resource request commands to UI listener entities. Each listener's
 * object receives the command's id value and request component through Added and Removed calls. A
 * reactive system covers listeners that appear after commands already exist by replaying the
 * current commands to them. A second system hooks the command group in Initialize to relay later
 * additions and removals, and unhooks in TearDown. Both systems are grouped so that one Systems
 * instance drives their lifecycle.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Groups the replay system and the live-forwarding system so that Initialize, Execute and
	/// TearDown reach both together.
	/// </summary>
	public class RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystems : Systems {
		public RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}

	/// <summary>
	/// Needed because group events report only changes. A listener added when commands already
	/// exist learns of them only through this replay.
	/// </summary>
	public class NotifyRequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
        IGroup<CommandEntity> requestResourcesForBuildingUpgradeCommandGroup;

        public NotifyRequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
            requestResourcesForBuildingUpgradeCommandGroup = this.commandContext.GetGroup(CommandMatcher.RequestResourcesForBuildingUpgradeCommand);
        }

        /// <summary>
        /// The default collector event is addition. Replacing the listener component also counts as
        /// an addition, so the entity is collected again and is replayed to again.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RequestResourcesForBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Drops entities that lost the listener component after they were collected and before
        /// Execute ran.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRequestResourcesForBuildingUpgradeCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // Snapshot taken per listener, so every listener in the batch sees all current
                // commands. Only the request component is matched here, yet id.value is read
                // below, so each matching command entity must hold an id at this point.
                var requestResourcesForBuildingUpgradeCommandEntities = requestResourcesForBuildingUpgradeCommandGroup.GetEntities();
                foreach (var requestResourcesForBuildingUpgradeCommandEntity in requestResourcesForBuildingUpgradeCommandEntities) {
                    e.requestResourcesForBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForBuildingUpgradeCommandAdded(requestResourcesForBuildingUpgradeCommandEntity.id.value, requestResourcesForBuildingUpgradeCommandEntity.requestResourcesForBuildingUpgradeCommand);
                }
            }
        }
	}

	/// <summary>
	/// Relays later changes in the command group to every listener entity present at the time of
	/// each change.
	/// </summary>
	public class RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly CommandContext commandContext;
        /// <summary>
        /// Built once in the constructor and kept up to date by Entitas as listeners come and go.
        /// </summary>
        readonly IGroup<UIEntity> requestResourcesForBuildingUpgradeCommandGroupEventListenerGroup;

        public RequestResourcesForBuildingUpgradeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base() {
            this.commandContext = commandContext;
            this.requestResourcesForBuildingUpgradeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RequestResourcesForBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Runs when the id or the request component is removed, or before a replacement of either.
        /// Whichever component changed arrives as component and is no longer on the entity, so it
        /// is used directly, and the other is read from the entity. Example: if the request is
        /// removed, the removed request is reported along with entity.id. If the id is removed, the
        /// old id value is reported along with entity.requestResourcesForBuildingUpgradeCommand.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForBuildingUpgradeCommandComponent = component as RequestResourcesForBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForBuildingUpgradeCommandComponent == null) {
                RequestResourcesForBuildingUpgradeCommandComponent = entity.requestResourcesForBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForBuildingUpgradeCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForBuildingUpgradeCommandRemoved(idComponent.value, RequestResourcesForBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// Mirrors removal, with component being the new value. Group membership requires both
        /// components, so reading the other one from the entity is valid.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            var RequestResourcesForBuildingUpgradeCommandComponent = component as RequestResourcesForBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (RequestResourcesForBuildingUpgradeCommandComponent == null) {
                RequestResourcesForBuildingUpgradeCommandComponent = entity.requestResourcesForBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
            var groupEventListenerEntities = requestResourcesForBuildingUpgradeCommandGroupEventListenerGroup.GetEntities();
            foreach (var e in groupEventListenerEntities) {
                e.requestResourcesForBuildingUpgradeCommandGroupEventListener.listener.RequestResourcesForBuildingUpgradeCommandAdded(idComponent.value, RequestResourcesForBuildingUpgradeCommandComponent);
            }
        }

        /// <summary>
        /// Requiring the id as well as the request means handlers always have an id. GetGroup
        /// caches by matcher, so TearDown gets this same group back.
        /// </summary>
        public void Initialize() {
            var requestResourcesForBuildingUpgradeCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingUpgradeCommand }));
            requestResourcesForBuildingUpgradeCommandGroup.OnEntityAdded += Group_OnEntityAdded;
            requestResourcesForBuildingUpgradeCommandGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// An equal matcher returns the same group, so the handlers attached in Initialize are
        /// detached here and stop firing after teardown.
        /// </summary>
        public void TearDown() {
            var requestResourcesForBuildingUpgradeCommandGroup = commandContext.GetGroup(CommandMatcher.AllOf(new [] { CommandMatcher.Id, CommandMatcher.RequestResourcesForBuildingUpgradeCommand }));
            requestResourcesForBuildingUpgradeCommandGroup.OnEntityAdded -= Group_OnEntityAdded;
            requestResourcesForBuildingUpgradeCommandGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
	}
}
