/*
 * When the survivor details weapon bar is also flagged for destruction, this posts a command
 * entity that deselects the Weapons selection layer.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class DestroyWeaponBarDeselectWeaponsSystem : ReactiveSystem<UIEntity> {
		private readonly CommandContext commandContext;
		public DestroyWeaponBarDeselectWeaponsSystem(UIContext uiContext, CommandContext commandContext)
			: base(uiContext) {
			this.commandContext = commandContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			// The collector fires when an entity first matches both components, whichever of the
			// two is added last.
			return context.CreateCollector(UIMatcher.AllOf(UIMatcher.SurvivorDetailsWeaponBar, UIMatcher.Destroy));
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isSurvivorDetailsWeaponBar && entity.isDestroy;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				// One command is created for each collected bar entity.
				commandContext.CreateEntity().AddDeselectSelectedLayerCommand(SelectedLayerType.Weapons);
			}
		}
	}
}
