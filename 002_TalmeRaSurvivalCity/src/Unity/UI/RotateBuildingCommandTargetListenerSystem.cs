/*
 * Forwards rotate-building commands to the UI listeners registered for the building each command
 * targets. Initialize subscribes to the command group with Id and RotateBuildingCommand. On entry
 * or exit, the handler finds the building through the command's buildingEntityId and calls every
 * UI entity whose RotateBuildingCommandTargetListener targets that building. A command whose
 * building no longer exists is dropped without notifying anyone. The alias at the top makes
 * IdComponent mean the command context's Id, not the core one.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;
using IdComponent = TalmeRa.SurvivalCity.SVShared.Command.IdComponent;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RotateBuildingCommandTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        CoreContext coreContext;
        CommandContext commandContext;
        UIContext uiContext;

        public RotateBuildingCommandTargetListenerSystem(CoreContext coreContext, CommandContext commandContext, UIContext uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        /// <summary>
        /// On removal the entity has already lost the removed component. If that component was the
        /// rotate command, the passed instance supplies buildingEntityId and the command id is
        /// still read from the entity. Otherwise the Id was removed, and its value comes from the
        /// passed component.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var _component = component as RotateBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent _idComponent;
            if (_component == null)
            {
                _component = entity.rotateBuildingCommand;
                _idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
			{
				_idComponent = entity.id;;
			}

            // Only listeners of an existing core entity are notified; a command aimed at a
            // destroyed building ends here.
            var target = coreContext.GetEntityWithId(_component.buildingEntityId);
            if (target == null)
                return;

            var uientities = uiContext.GetEntitiesWithRotateBuildingCommandTargetListener(target.id.value);
            foreach (var uientity in uientities)
            {
                uientity.rotateBuildingCommandTargetListener.listener.RotateBuildingCommandRemoved(_idComponent.value);
            }
        }

        /// <summary>
        /// An entity enters this group only when it holds both components, so either branch finds
        /// the rotate command and the command id.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var _component = component as RotateBuildingCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent _idComponent;
            if (_component == null)
            {
                _component = entity.rotateBuildingCommand;
                _idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
			{
				_idComponent = entity.id;;
			}

            // As on removal, a missing target building means no listener is called for this
            // command.
            var target = coreContext.GetEntityWithId(_component.buildingEntityId);
            if (target == null)
                return;

            var uientities = uiContext.GetEntitiesWithRotateBuildingCommandTargetListener(target.id.value);
            foreach (var uientity in uientities)
            {
                uientity.rotateBuildingCommandTargetListener.listener.RotateBuildingCommandAdded(_idComponent.value);
            }
        }

        public void Initialize()
        {             
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;   
        }

        public void TearDown()
        {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.RotateBuildingCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;  
            group.OnEntityRemoved -= Group_OnEntityRemoved; 
        }  
    }
}
