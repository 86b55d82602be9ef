/*
 * Closes the weapon details window on an active close action. It flags the unique window entity
 * for destruction and queues a command that clears the weapons selection layer.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class FlagDestroyWeaponDetailsUIOnCloseActionSystem : ReactiveSystem<ActionEntity>
	{
        private readonly UIContext uiContext;
        private readonly CommandContext commandContext;

        public FlagDestroyWeaponDetailsUIOnCloseActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseWeaponDetailsAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.isCloseWeaponDetailsAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (ActionEntity entity in entities)
			{
                this.uiContext.weaponDetailsWindowEntity.isDestroy = true;
                CommandEntity commandEntity = this.commandContext.CreateEntity();
                // One deselect command is queued per close action, even if several arrive in one
                // frame.
                commandEntity.AddDeselectSelectedLayerCommand(SelectedLayerType.Weapons);
            }
		}
	}
}
