/*
 * While the input context holds a FocusCoreEntity, these two reactive systems pin interaction to
 * that entity. On the command context, a DeselectCommand aimed at the focused entity is stripped
 * and its command entity is flagged for destruction, so the focused entity stays selected. On the
 * input context, a TargetCoreEntity that points at any other entity is removed, so touch systems
 * that need a target ignore those touches.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class DontDeselectFocusCoreEntitiesSystem : ReactiveSystem<CommandEntity> {

        private InputContext inputContext;

        public DontDeselectFocusCoreEntitiesSystem(CommandContext commandContext, InputContext inputContext) : base(commandContext) {
            this.inputContext = inputContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.DeselectCommand.Added());
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasDeselectCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // With no focus set, every DeselectCommand is left untouched.
            if(inputContext.hasFocusCoreEntity) {
                var focusCoreEntity = inputContext.focusCoreEntity.value;
                foreach(var entity in entities) {
                    if(entity.deselectCommand.entityId == focusCoreEntity) {
                        // Removing the component, rather than only flagging the entity, means no
                        // system matching DeselectCommand sees this command afterwards.
                        entity.RemoveDeselectCommand();
                        entity.isDestroy = true;
                    }
                }
            }
        }
    }

    public class InputFocusCoreEntityFeature : Feature {

        #region Constructors

        public InputFocusCoreEntityFeature(InputContext inputContext, CommandContext commandContext) {
            this.Add(new DontDeselectFocusCoreEntitiesSystem(commandContext, inputContext));
            this.Add(new RemoveTargetCoreEntityWhenNotFocusedSystem(inputContext));
        }

        #endregion

    }


    public class RemoveTargetCoreEntityWhenNotFocusedSystem : ReactiveSystem<InputEntity> {

        private InputContext context;

        public RemoveTargetCoreEntityWhenNotFocusedSystem(InputContext inputContext) : base(inputContext) {
            context = inputContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(
                InputMatcher.TargetCoreEntity.Added()
            );
        }

        protected override bool Filter(InputEntity entity) {
            // Focus is checked when the system executes, not when the target was added. Targets
            // collected while no entity is focused are left as they are.
            return context.hasFocusCoreEntity && entity.hasTargetCoreEntity;
        }

        protected override void Execute(List<InputEntity> entities) {
            var focusCoreEntity = context.focusCoreEntity.value;
            foreach(var entity in entities) { 
                // With focus on id 7, a touch targeting id 3 loses its target, while a touch
                // targeting id 7 keeps it.
                if(entity.targetCoreEntity.coreEntityId != focusCoreEntity) {
                    entity.RemoveTargetCoreEntity();
                }
            }
        }
    }
}
