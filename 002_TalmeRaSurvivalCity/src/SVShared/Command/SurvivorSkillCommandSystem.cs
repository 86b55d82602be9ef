using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Either activates a survivor's skill at once or marks it pending. Commands for missing or
    /// dead survivors are dropped.
    /// </summary>
    public class SurvivorSkillCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        public SurvivorSkillCommandSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SurvivorSkillCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSurvivorSkillCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                var survivor = coreContext.GetEntityWithId(command.survivorSkillCommand.entityId);
                if (survivor == null || survivor.isDead)
                {
                    continue;
                }
                
                // Assumes the survivor has a survivorSkill component and that balance values exist
                // for its template. No null check is made for either.
                var survivorSkill = metaContext.GetEntityWithSurvivorSkillBalanceValues(survivor.survivorSkill.templateId);
                var isSkillWithAim = survivorSkill.survivorSkillBalanceValues.values.needsAimTarget;
                
                // Activates at once only when the survivor is not moving, already has an aim
                // target, and the skill does not need one. Every other case waits as pending, so
                // the command is never lost.
                if (!survivor.hasMoveDelay && survivor.hasAimTarget && !isSkillWithAim)
                {
                    survivor.isSurvivorSkillActive = true;
                }
                else
                {
                    survivor.isSurvivorSkillActivationPending = true;
                }
            }
        }
    }
    
    public class SurvivorSkillFeature : Feature
    {
        public SurvivorSkillFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext)
        {
            Add(new SurvivorSkillCommandSystem(commandContext, coreContext, metaContext));
        }
    }
}
