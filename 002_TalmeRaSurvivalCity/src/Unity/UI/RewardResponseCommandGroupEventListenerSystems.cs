/*
 * Delivers RewardResponseCommand entities to UI listeners together with their component data. A
 * reactive system replays existing reward responses to each listener as it registers. A second
 * system, attached in Initialize and detached in TearDown, relays each later entry into and exit
 * from the AllOf(Id, RewardResponseCommand) group to every listener. This way a listener sees both
 * responses that predate it and those that arrive afterwards.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RewardResponseCommandGroupEventListenerSystems : Entitas.Systems {

        /// <summary>
        /// Both child systems are driven by this container: the notify system handles newly
        /// registered listeners, and the event system handles live group changes.
        /// </summary>
        public RewardResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRewardResponseCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RewardResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }

    public class NotifyRewardResponseCommandGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        Entitas.IGroup<CommandEntity> rewardResponseCommandGroup;

        /// <summary>
        /// Holds the group matching RewardResponseCommand alone. This is the set Execute replays to
        /// each new listener.
        /// </summary>
        public NotifyRewardResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            rewardResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.RewardResponseCommand);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context) {
            return Entitas.CollectorContextExtension.CreateCollector(context, UIMatcher.RewardResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Only listeners that still have the component at execute time are processed. One removed
        /// between collection and Execute is skipped.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasRewardResponseCommandGroupEventListener;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities) {
            foreach (var e in entities) {
                var groupEntities = rewardResponseCommandGroup.GetEntities();
                foreach (var groupEntity in groupEntities) {
                    e.rewardResponseCommandGroupEventListener.listener
                        .RewardResponseCommandAdded(groupEntity.id.value, groupEntity.rewardResponseCommand);
                }
            }
        }
    }

    public class RewardResponseCommandGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
        CommandContext commandContext;
        Entitas.IGroup<UIEntity> rewardResponseCommandGroupEventListenerGroup;

        public RewardResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            rewardResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.RewardResponseCommandGroupEventListener);
        }

        /// <summary>
        /// The component passed in may be the reward response that was just removed, so it is used
        /// when present rather than read from the entity. If the Id was removed instead, the reward
        /// response is taken from the entity and the id from the argument.
        /// </summary>
        void Group_OnEntityRemoved(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var rewardResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (rewardResponseCommand == null) {
                rewardResponseCommand = entity.rewardResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = rewardResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.rewardResponseCommandGroupEventListener.listener.RewardResponseCommandRemoved(id.value, rewardResponseCommand);
            }
        }

        /// <summary>
        /// Resolves the id and reward response exactly as on removal, then reports the pair as
        /// added to every listener entity.
        /// </summary>
        void Group_OnEntityAdded(Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, Entitas.IComponent component) {
            var rewardResponseCommand = component as TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent id;
            if (rewardResponseCommand == null) {
                rewardResponseCommand = entity.rewardResponseCommand;
                id = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                id = entity.id;
            }
            var listenerEntities = rewardResponseCommandGroupEventListenerGroup.GetEntities();
            foreach (var listenerEntity in listenerEntities) {
                listenerEntity.rewardResponseCommandGroupEventListener.listener.RewardResponseCommandAdded(id.value, rewardResponseCommand);
            }
        }
        /// <summary>
        /// Attaching to the AllOf(Id, RewardResponseCommand) group means an entity that already has
        /// a reward response is reported only once it also gains an Id.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RewardResponseCommand)
            );
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// The matcher must match Initialize's so GetGroup returns the same group and both handlers
        /// are removed.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(
                        CommandMatcher.Id,
                        CommandMatcher.RewardResponseCommand)
            );
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
