/*
 * Relays command entities that hold both an Id and a GetMapInfoCommand component to every UI
 * entity carrying a GetMapInfoCommandGroupEventListener. When such an entity enters the command
 * group, each listener gets GetMapInfoCommandAdded, and when it leaves, each gets
 * GetMapInfoCommandRemoved. Both calls pass the id value and the command component. Initialize
 * hooks the two handlers onto the command group's events, and TearDown has to be called to unhook
 * them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GetMapInfoCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// Built once in the constructor and kept up to date by Entitas, so listeners attached
        /// after construction still receive events.
        /// </summary>
        IGroup<UIEntity> getMapInfoCommandGroupEventListenerGroup;
        
        public GetMapInfoCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.getMapInfoCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.GetMapInfoCommandGroupEventListener);
        }
        /// <summary>
        /// The event component is whichever of the two required components was removed, and the
        /// other one is read from the entity. For example, removing GetMapInfoCommand passes that
        /// component in and takes the id from entity.id.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var getMapInfoComponent = component as GetMapInfoCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(getMapInfoComponent == null)
            {
                getMapInfoComponent = entity.getMapInfoCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // The handler loops over a snapshot array, so listeners that change the UI group
            // during the loop do not shift the iteration.
            UIEntity[] entities = getMapInfoCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].getMapInfoCommandGroupEventListener.listener.GetMapInfoCommandRemoved(idComponent.value, getMapInfoComponent);
            }
        }

        /// <summary>
        /// Mirror of the removed handler: the argument is the component whose addition completed
        /// the Id and GetMapInfoCommand pair.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var getMapInfoComponent = component as GetMapInfoCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(getMapInfoComponent == null)
            {
                getMapInfoComponent = entity.getMapInfoCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = getMapInfoCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].getMapInfoCommandGroupEventListener.listener.GetMapInfoCommandAdded(idComponent.value, getMapInfoComponent);
            }
        }

        public void Initialize()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.GetMapInfoCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        /// <summary>
        /// GetGroup returns the cached group for an equal matcher, so these -= calls detach the
        /// same handlers that Initialize attached.
        /// </summary>
        public void TearDown()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.GetMapInfoCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
