/*
 * Keeps the weapon parts menu of the weapon details window in sync. When the window appears, the
 * menu is created with the current weapon parts stock and the selected entity's upgrade cost, and
 * it is updated whenever the village stock or the selected upgrade cost changes. The update
 * systems act only while the menu flag is set, which the creating system sets.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class ChangeCurrentWeaponPartsOnVillageResourcesUpdateSystem : ReactiveSystem<CoreEntity> {
		readonly UIContext uIContext;
		public ChangeCurrentWeaponPartsOnVillageResourcesUpdateSystem(CoreContext coreContext, UIContext uIContext) : base(coreContext) {
			this.uIContext = uIContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.VillageResources, CoreMatcher.WeaponParts));
		}

		protected override bool Filter(CoreEntity entity) {
			// Changes that arrive before the menu exists are dropped; the menu reads the stock
			// itself when created.
			return entity.isVillageResources&& entity.hasWeaponParts && uIContext.isWeaponDetailsWeaponPartsMenu;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var entity in entities) {
				// Replace works whether or not the creating system found a stock value to add.
				uIContext.weaponDetailsWeaponPartsMenuEntity.ReplaceWeaponUpgradeCostsCurrentWeaponParts(entity.weaponParts.amount);
			}
		}
	}

	public class ChangedSelectedUpgradeCostsUpdateWeaponPartsInfoSystem : ReactiveSystem<CoreEntity> {
		readonly UIContext uiContext;
		public ChangedSelectedUpgradeCostsUpdateWeaponPartsInfoSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
			return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.WeaponUpgradeCosts));
		}

		protected override bool Filter(CoreEntity entity) {
			return entity.isSelected && entity.hasWeaponUpgradeCosts && uiContext.isWeaponDetailsWeaponPartsMenu;
		}

		protected override void Execute(List<CoreEntity> entities) {
			foreach (var entity in entities) {
				// Only the weapon parts portion of the upgrade cost is copied into the menu.
				uiContext.weaponDetailsWeaponPartsMenuEntity.ReplaceWeaponUpgradeCostsWeaponParts(entity.weaponUpgradeCosts.costs.resource.weaponParts);
			}
		}
	}

	public class CreateWeaponPartsMenuOnWeaponDetailsSystem : ReactiveSystem<UIEntity>{
		readonly UIContext uiContext;
		readonly CoreContext coreContext;
		public CreateWeaponPartsMenuOnWeaponDetailsSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext) {
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
			return context.CreateCollector(UIMatcher.WeaponDetailsWindow);
		}

		protected override bool Filter(UIEntity entity) {
			return entity.isWeaponDetailsWindow;
		}

		protected override void Execute(List<UIEntity> entities) {
			foreach (var entity in entities) {
				// Setting the flag creates the unique menu entity, which is then tied to the
				// window through a dependency on the window's id.
				uiContext.isWeaponDetailsWeaponPartsMenu = true;
				uiContext.weaponDetailsWeaponPartsMenuEntity.AddDependency(uiContext.weaponDetailsWindowEntity.id.value);
				// Stock is added only if the village resources entity exists and has weapon parts;
				// otherwise the menu starts without it.
				if(coreContext.isVillageResources && coreContext.villageResourcesEntity.hasWeaponParts) {
					uiContext.weaponDetailsWeaponPartsMenuEntity.AddWeaponUpgradeCostsCurrentWeaponParts(coreContext.villageResourcesEntity.weaponParts.amount);
				}

				// With several selected entities that have upgrade costs, only the first returned
				// is used.
				var selectedEntitys = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.WeaponUpgradeCosts));
				if (selectedEntitys.Length> 0) {
					uiContext.weaponDetailsWeaponPartsMenuEntity.AddWeaponUpgradeCostsWeaponParts(selectedEntitys[0].weaponUpgradeCosts.costs.resource.weaponParts);
				}
			}
		}
	}

	public class WeaponUpgradeFeature: Feature {
		public WeaponUpgradeFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext){
			// Creation runs before the update systems within one execute pass.
			Add(new CreateWeaponPartsMenuOnWeaponDetailsSystem(uiContext, coreContext));
			Add(new ChangeCurrentWeaponPartsOnVillageResourcesUpdateSystem(coreContext, uiContext));
			Add(new ChangedSelectedUpgradeCostsUpdateWeaponPartsInfoSystem(coreContext, uiContext));
		}
	}
}
