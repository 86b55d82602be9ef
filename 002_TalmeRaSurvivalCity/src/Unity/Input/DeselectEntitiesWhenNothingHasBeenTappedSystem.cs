/*
 * Clears every selection when the player taps empty space. It reacts to tap input entities that
 * hit neither a core entity nor UI. For each currently selected core entity, it queues a deselect
 * command in the command context rather than changing selection directly.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class DeselectEntitiesWhenNothingHasBeenTappedSystem : ReactiveSystem<InputEntity>
    {
        private IGroup<CoreEntity> selectedGroup;
        private CommandContext commandContext;

        public DeselectEntitiesWhenNothingHasBeenTappedSystem(InputContext inputContext, CoreContext coreContext, CommandContext commandContext) : base(inputContext)
        {
            // The group is kept live by Entitas, so it always holds the core entities that
            // currently have Selected.
            selectedGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Selected));
            this.commandContext = commandContext;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.AllOf(InputMatcher.Tap));
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isTap && !entity.hasTargetCoreEntity && !entity.hasTargetUI;
        }

        protected override void Execute(System.Collections.Generic.List<InputEntity> entities)
        {
            // Runs once per batch. Several empty taps in one frame still produce just one deselect
            // command for each selected entity.
            var list = selectedGroup.GetEntities();
            for (int i = 0; i < list.Length; i++) {
                commandContext.CreateEntity().AddDeselectCommand(list[i].id.value);
            }
        }
    }
}
