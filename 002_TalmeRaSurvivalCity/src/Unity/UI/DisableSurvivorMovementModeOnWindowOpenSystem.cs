/*
 * Turns off survivor movement mode on the UI context whenever a window opens, unless the core
 * context is in auto-defend.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class DisableSurvivorMovementModeOnWindowOpenSystem : ReactiveSystem<UIEntity> {
		UIContext context;
		readonly CoreContext coreContext;
		public DisableSurvivorMovementModeOnWindowOpenSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext) {
			context = uiContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.WindowOpen);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.isWindowOpen && !coreContext.isAutoDefend;
		}

		protected override void Execute(List<UIEntity> entities) {
			// Runs once per batch; however many windows opened, the flag is simply cleared.
			context.isInSurvivorMovementMode = false;
		}
	}
}
