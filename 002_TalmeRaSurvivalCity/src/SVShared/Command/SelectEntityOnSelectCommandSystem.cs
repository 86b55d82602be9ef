/*
 * Marks the core entity named by a SelectCommand's targetId as Selected, if that entity exists and
 * is Selectable.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class SelectEntityOnSelectCommandSystem : ReactiveSystem<CommandEntity> {
        
        CoreContext coreContext;
        
        public SelectEntityOnSelectCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.SelectCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasSelectCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                var targetEntity = coreContext.GetEntityWithId(entity.selectCommand.targetId);
                // An unknown id or a non-selectable entity makes the command do nothing. Setting
                // Selected lets the same-layer deselect system in SelectFeature react to this
                // entity.
                if (targetEntity != null && targetEntity.isSelectable) {
                    targetEntity.isSelected = true;
                }
            }
        }
    }
}
