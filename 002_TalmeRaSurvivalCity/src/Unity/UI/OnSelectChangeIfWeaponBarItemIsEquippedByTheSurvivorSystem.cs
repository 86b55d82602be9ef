/*
 * Whenever Selected is added to or removed from a survivor template while the weapon bar exists,
 * this follows the path from template to active survivor, to equipped weapon, to that weapon's bar
 * item. It then copies the template's current selection state into the item's equipped-by-selected
 * flag.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class OnSelectChangeIfWeaponBarItemIsEquippedByTheSurvivorSystem : ReactiveSystem<CoreEntity> {
		private readonly CoreContext coreContext;
		private readonly UIContext uiContext;
		public OnSelectChangeIfWeaponBarItemIsEquippedByTheSurvivorSystem(CoreContext coreContext, UIContext uiContext)
			: base(coreContext) {
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			// Because removals are collected too, deselecting a survivor clears its weapon item's
			// flag to false.
			return context.CreateCollector(CoreMatcher.Selected.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasSurvivorTemplate
				&& uiContext.isSurvivorDetailsWeaponBar;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var entity in entities) {
				// A template with no active survivor leaves every item unchanged.
				var survivorEntity = coreContext.GetEntityWithActiveSurvivor(entity.id.value);
				if(survivorEntity != null) {
					var equipperEntity = coreContext.GetEntityWithEquippedBy(survivorEntity.id.value);
					if(equipperEntity != null) {
						// Bar items are indexed by the id of the weapon they show, so weapons
						// without an item are ignored.
						var weaponBarItemEntity = uiContext.GetEntityWithSurvivorDetailsWeaponBarItemTarget(equipperEntity.id.value);
						if(weaponBarItemEntity != null) {
							weaponBarItemEntity.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor = entity.isSelected;
						}
					}
				}
			}
		}
	}
}
