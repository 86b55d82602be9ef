/*
 * Keeps UI listeners informed about command entities that have both an Id and a
 * GetMapInfoResponseCommand. Each time such an entity starts or stops matching, every UI entity
 * with a GetMapInfoResponseCommandGroupEventListener gets GetMapInfoResponseCommandAdded or
 * GetMapInfoResponseCommandRemoved. Both calls carry the id value and the response component. The
 * handlers are attached in Initialize and stay attached until TearDown detaches them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GetMapInfoResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// This UI-side group is queried on every event, so the listeners notified are the ones
        /// present at that moment.
        /// </summary>
        IGroup<UIEntity> getMapInfoResponseCommandGroupEventListenerGroup;
        
        public GetMapInfoResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.getMapInfoResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.GetMapInfoResponseCommandGroupEventListener);
        }
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var getMapInfoResponseComponent = component as GetMapInfoResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // A null cast means the Id was the component that changed, so the response comes from
            // the entity and the id from the argument. Otherwise the response comes from the
            // argument and the id from the entity.
            if(getMapInfoResponseComponent == null)
            {
                getMapInfoResponseComponent = entity.getMapInfoResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = getMapInfoResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].getMapInfoResponseCommandGroupEventListener.listener.GetMapInfoResponseCommandRemoved(idComponent.value, getMapInfoResponseComponent);
            }
        }

        /// <summary>
        /// Same pairing as the removed handler: for an entity that gained its Id last, the id comes
        /// from the argument and the response from entity.getMapInfoResponseCommand.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var getMapInfoResponseComponent = component as GetMapInfoResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(getMapInfoResponseComponent == null)
            {
                getMapInfoResponseComponent = entity.getMapInfoResponseCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = getMapInfoResponseCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].getMapInfoResponseCommandGroupEventListener.listener.GetMapInfoResponseCommandAdded(idComponent.value, getMapInfoResponseComponent);
            }
        }

        /// <summary>
        /// Both handlers are bound to the AllOf(Id, GetMapInfoResponseCommand) group, so an entity
        /// holding only one of the two never reaches the listeners.
        /// </summary>
        public void Initialize()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.GetMapInfoResponseCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        public void TearDown()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.GetMapInfoResponseCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
