/*
 * When a UI entity gains the WindowOpen flag, issues a deselect command for each selected core
 * entity on selection layer 0.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class DeselectAllBuildingsOnWindowOpenSystem : ReactiveSystem<UIEntity> {
		CommandContext commandContext;
		IGroup<CoreEntity> selectedBuildingsGroup;
		public DeselectAllBuildingsOnWindowOpenSystem(UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(uiContext) {
			this.commandContext = commandContext;
			selectedBuildingsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SelectedLayer));
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.WindowOpen);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.isWindowOpen;
		}

		protected override void Execute(List<UIEntity> entities) {
			var selectedBuildings = selectedBuildingsGroup.GetEntities();
			foreach (var selectedBuilding in selectedBuildings) {
				// Selections on other layers stay; deselection goes through a command entity
				// carrying the id rather than clearing the flag directly.
				if (selectedBuilding.selectedLayer.value == 0) {
					commandContext.CreateEntity().AddDeselectCommand(selectedBuilding.id.value);
				}
			}
		}
	}
}
