/*
 * Forwards command entities that carry both an Id and a KillGoalResponseCommand to each UI entity
 * holding a KillGoalResponseCommandGroupEventListener. Entering the command group calls
 * KillGoalResponseCommandAdded and leaving it calls KillGoalResponseCommandRemoved, each with the
 * id value and the response component. Initialize subscribes the handlers to the group's events,
 * and TearDown unsubscribes them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class KillGoalResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Built in the constructor, so the UI context must exist before this system does; later
        /// listener additions are still seen.
        /// </summary>
        IGroup<UIEntity> killGoalResponseCommandGroupEventListenerGroup;
        
        public KillGoalResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.killGoalResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.KillGoalResponseCommandGroupEventListener);
        }
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var killGoalResponseComponent = component as KillGoalResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The response is null here when the removed component was the Id. The response is
            // then read from the entity and the id from the argument; otherwise the roles swap.
            if(killGoalResponseComponent == null)
            {
                killGoalResponseComponent = entity.killGoalResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // Snapshot of current listeners: with two listeners, one removal produces two
            // KillGoalResponseCommandRemoved calls with the same arguments.
            UIEntity[] entities = killGoalResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].killGoalResponseCommandGroupEventListener.listener.KillGoalResponseCommandRemoved(idComponent.value, killGoalResponseComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var killGoalResponseComponent = component as KillGoalResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // An entity that already had a KillGoalResponseCommand and now gains an Id arrives
            // here with the Id as the argument.
            if(killGoalResponseComponent == null)
            {
                killGoalResponseComponent = entity.killGoalResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = killGoalResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].killGoalResponseCommandGroupEventListener.listener.KillGoalResponseCommandAdded(idComponent.value, killGoalResponseComponent);
            }
        }

        public void Initialize()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.KillGoalResponseCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        public void TearDown()
        {
            // The cached group for this matcher is returned, so the handlers added in Initialize
            // are the ones removed.
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.KillGoalResponseCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
