/*
 * Relays live changes in kill-goal-reward command entities to UI listeners. Initialize attaches
 * two handlers to the command group of entities holding both an id and that command, and TearDown
 * detaches them. In between, each entity that enters or leaves the group triggers an added or
 * removed call on every listener, carrying the id value and the command component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CollectKillGoalRewardCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Read on every event, so listener entities created after construction are notified as
        /// well.
        /// </summary>
        IGroup<UIEntity> collectKillGoalRewardCommandGroupEventListenerGroup;

        public CollectKillGoalRewardCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;

            collectKillGoalRewardCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.CollectKillGoalRewardCommandGroupEventListener);
        }

        /// <summary>
        /// The passed component is the one whose removal broke the match. If it is the command, the
        /// id is still on the entity; if it is the id, the command still is. Replacing either
        /// component raises this handler with the old value, then the added handler with the new
        /// one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            CollectKillGoalRewardCommandComponent removedCollectKillGoalRewardCommandComponent = component as CollectKillGoalRewardCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedCollectKillGoalRewardCommandComponent == null)
            {
                removedCollectKillGoalRewardCommandComponent = entity.collectKillGoalRewardCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var collectKillGoalRewardCommandGroupEventListenerEntity in collectKillGoalRewardCommandGroupEventListenerGroup.GetEntities())
            {
                collectKillGoalRewardCommandGroupEventListenerEntity.collectKillGoalRewardCommandGroupEventListener.listener.CollectKillGoalRewardCommandRemoved(idComponent.value, removedCollectKillGoalRewardCommandComponent);
            }
        }

        /// <summary>
        /// Here the passed component is whichever of the two arrived last. For example, adding the
        /// id after the command takes the id from the argument and the command from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            CollectKillGoalRewardCommandComponent removedCollectKillGoalRewardCommandComponent = component as CollectKillGoalRewardCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (removedCollectKillGoalRewardCommandComponent == null)
            {
                removedCollectKillGoalRewardCommandComponent = entity.collectKillGoalRewardCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            foreach (var collectKillGoalRewardCommandGroupEventListenerEntity in collectKillGoalRewardCommandGroupEventListenerGroup.GetEntities())
            {
                collectKillGoalRewardCommandGroupEventListenerEntity.collectKillGoalRewardCommandGroupEventListener.listener.CollectKillGoalRewardCommandAdded(idComponent.value, removedCollectKillGoalRewardCommandComponent);
            }
        }

        public void Initialize()
        {
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CollectKillGoalRewardCommand));
            defaultGroup.OnEntityAdded += Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Entitas returns the cached group for an equal matcher, so this detaches from the
            // same instance Initialize attached to.
            var defaultGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CollectKillGoalRewardCommand));
            defaultGroup.OnEntityAdded -= Group_OnEntityAdded;
            defaultGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
