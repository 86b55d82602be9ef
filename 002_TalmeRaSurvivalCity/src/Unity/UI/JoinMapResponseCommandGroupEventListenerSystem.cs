/*
 * Mirrors command entities that hold an Id and a JoinMapResponseCommand onto UI listeners. On each
 * UI entity with a JoinMapResponseCommandGroupEventListener, entry into that command group calls
 * JoinMapResponseCommandAdded and exit calls JoinMapResponseCommandRemoved, passing the id value
 * and the response component. Subscription happens in Initialize and must be undone by TearDown,
 * which looks up the same group again by matcher.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class JoinMapResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Listener holders on the UI context; each handler reads them anew instead of copying them
        /// at subscription time.
        /// </summary>
        IGroup<UIEntity> joinMapResponseCommandGroupEventListenerGroup;
        
        public JoinMapResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.joinMapResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.JoinMapResponseCommandGroupEventListener);
        }
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var joinMapResponseComponent = component as JoinMapResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The component in the argument is the one that changed, and the other is taken from
            // the entity. For example, a JoinMapResponseCommand removed from an entity that keeps
            // its Id makes the argument the response and entity.id the id.
            if(joinMapResponseComponent == null)
            {
                joinMapResponseComponent = entity.joinMapResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = joinMapResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].joinMapResponseCommandGroupEventListener.listener.JoinMapResponseCommandRemoved(idComponent.value, joinMapResponseComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var joinMapResponseComponent = component as JoinMapResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(joinMapResponseComponent == null)
            {
                joinMapResponseComponent = entity.joinMapResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // Each listener receives the same id and the same component instance, in the order of
            // the snapshot array.
            UIEntity[] entities = joinMapResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].joinMapResponseCommandGroupEventListener.listener.JoinMapResponseCommandAdded(idComponent.value, joinMapResponseComponent);
            }
        }

        public void Initialize()
        {
            // Because both components are required, a response without an Id never triggers the
            // handlers.
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.JoinMapResponseCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        public void TearDown()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.JoinMapResponseCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
