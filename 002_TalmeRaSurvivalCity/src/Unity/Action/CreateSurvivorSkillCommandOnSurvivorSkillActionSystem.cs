/*
 * Turns an activated survivor-skill action into a survivor-skill command for the core entity the
 * action names. A reactive collector picks up action entities once they hold both
 * SurvivorSkillAction and Active. Execute looks the survivor up in the core context by that id. It
 * creates a command entity carrying the same id only when the survivor passes every check below.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateSurvivorSkillCommandOnSurvivorSkillActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly CommandContext commandContext;
        readonly CoreContext coreContext;

        public CreateSurvivorSkillCommandOnSurvivorSkillActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SurvivorSkillAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasSurvivorSkillAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionable in entities)
            {
                var survivor = coreContext.GetEntityWithId(actionable.survivorSkillAction.entityId);
                // A survivor that is missing, or that fails any of these flags, drops the action
                // without a command.
                if (survivor != null && survivor.isAvailableForNight && survivor.isSurvivorSkillActivable && survivor.isSurvivorSkillUnlocked)
                {
                    // Only a survivor with both the skill-active and the activation-pending flags
                    // set is skipped; either flag on its own still lets a command through.
                    if(!survivor.isSurvivorSkillActive || !survivor.isSurvivorSkillActivationPending)
                        commandContext.CreateEntity().AddSurvivorSkillCommand(actionable.survivorSkillAction.entityId);
                }
            }
        }
    }
}
