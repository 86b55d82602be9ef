/*
 * When a weapon details window is created with a type to show, marks that type's category menu
 * item as selected.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SelectWeaponDetailsTypeCategoryOnCreateWeaponDetailsWindowSystem : ReactiveSystem<UIEntity> {
		readonly UIContext uiContext;
		public SelectWeaponDetailsTypeCategoryOnCreateWeaponDetailsWindowSystem(UIContext uiContext) : base(uiContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.WeaponDetailsWindow);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.isWeaponDetailsWindow && entity.hasWeaponDetailsShowForType;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (UIEntity entity in entities) {
				var typeCategoryEntity = uiContext.GetEntityWithWeaponDetailsTypeCategoryMenuItemUI(entity.weaponDetailsShowForType.type);
				// If no category item exists for the type, nothing is selected; this system clears
				// no previously selected item.
				if (typeCategoryEntity != null) {
					typeCategoryEntity.isWeaponDetailsSelectedTypeCategoryMenuItemUI = true;
				}
			}
		}
	}
}
