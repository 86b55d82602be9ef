/*
 * Reports command entities holding an Id and a LevelUpSurvivorCommand to every UI entity with a
 * LevelUpSurvivorCommandGroupEventListener. A match appearing calls LevelUpSurvivorCommandAdded
 * and a match disappearing calls LevelUpSurvivorCommandRemoved, each passing the id value and the
 * command component. The subscriptions are made in Initialize and remain until TearDown removes
 * them from the same cached group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LevelUpSurvivorCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CommandContext commandContext;

        /// <summary>
        /// This group is used by both handlers at event time, so it reflects listeners added or
        /// removed since construction.
        /// </summary>
        IGroup<UIEntity> levelUpSurvivorCommandGroupEventListenerGroup;
        
        public LevelUpSurvivorCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            this.levelUpSurvivorCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.LevelUpSurvivorCommandGroupEventListener);
        }
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var levelUpSurvivorCommandComponent = component as LevelUpSurvivorCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The event argument holds only the component that changed. If it is the Id, the
            // command comes from entity.levelUpSurvivorCommand; if it is the command, the id comes
            // from entity.id.
            if(levelUpSurvivorCommandComponent == null)
            {
                levelUpSurvivorCommandComponent = entity.levelUpSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // Every listener present now is called once per event, in array order.
            UIEntity[] entities = levelUpSurvivorCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].levelUpSurvivorCommandGroupEventListener.listener.LevelUpSurvivorCommandRemoved(idComponent.value, levelUpSurvivorCommandComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var levelUpSurvivorCommandComponent = component as LevelUpSurvivorCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // An entity given a LevelUpSurvivorCommand after its Id takes the component from the
            // argument and the id from the entity.
            if(levelUpSurvivorCommandComponent == null)
            {
                levelUpSurvivorCommandComponent = entity.levelUpSurvivorCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            UIEntity[] entities = levelUpSurvivorCommandGroupEventListenerGroup.GetEntities();
            for (int uiIndex = 0; uiIndex < entities.Length; ++uiIndex)
            {
                entities[uiIndex].levelUpSurvivorCommandGroupEventListener.listener.LevelUpSurvivorCommandAdded(idComponent.value, levelUpSurvivorCommandComponent);
            }
        }

        public void Initialize()
        {
            // Requiring both Id and LevelUpSurvivorCommand keeps entities that lack an Id out of
            // the handlers.
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LevelUpSurvivorCommand));
            commandGroup.OnEntityAdded += this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved += this.Group_OnEntityRemoved;
        }
        public void TearDown()
        {
            var commandGroup = this.commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.LevelUpSurvivorCommand));
            commandGroup.OnEntityAdded -= this.Group_OnEntityAdded;
            commandGroup.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
