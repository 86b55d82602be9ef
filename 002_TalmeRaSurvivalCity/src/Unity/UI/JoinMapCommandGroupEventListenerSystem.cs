/*
 * Tells every UI entity holding a JoinMapCommandGroupEventListener when a command entity with both
 * an Id and a JoinMapCommand enters or leaves the command group. Only the id value is passed, to
 * JoinMapCommandAdded or JoinMapCommandRemoved. The handlers are subscribed in Initialize and
 * unsubscribed in TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class JoinMapCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        IGroup<UIEntity> joinMapCommandGroupEventListenerGroup;
        
        public JoinMapCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.joinMapCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.JoinMapCommandGroupEventListener);
        }
        /// <summary>
        /// If the event component is the Id, it is used directly. Otherwise the JoinMapCommand was
        /// the component that changed, and the Id is read from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if(idComponent == null)
            {
                idComponent = entity.id;
            }

            // The listener group is read at event time, so the current listener set is notified,
            // one call per listener.
            UIEntity[] entities = joinMapCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].joinMapCommandGroupEventListener.listener.JoinMapCommandRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if(idComponent == null)
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = joinMapCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].joinMapCommandGroupEventListener.listener.JoinMapCommandAdded(idComponent.value);
            }
        }

        public void Initialize()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.JoinMapCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        public void TearDown()
        {
            // Same matcher as Initialize, so the cached group is returned and the handlers come
            // off it.
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.JoinMapCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
