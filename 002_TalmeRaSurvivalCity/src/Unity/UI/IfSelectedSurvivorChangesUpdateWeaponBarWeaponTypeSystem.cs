/*
 * Keeps the weapon bar's weapon type and active-survivor flag in step with the selected survivor
 * template. When a core entity becomes both selected and a survivor template while the bar exists,
 * it reads the template's equippable weapon type from the meta balance values. It also checks
 * whether an active survivor is indexed by the template's id. The bar is rewritten only when
 * either value differs.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class IfSelectedSurvivorChangesUpdateWeaponBarWeaponTypeSystem : ReactiveSystem<CoreEntity> {
		private readonly CoreContext coreContext;
		private readonly UIContext uiContext;
		private readonly MetaContext metaContext;
		public IfSelectedSurvivorChangesUpdateWeaponBarWeaponTypeSystem(CoreContext coreContext, UIContext uiContext, MetaContext metaContext)
			: base(coreContext) {
			this.coreContext = coreContext;
			this.uiContext = uiContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Selected,
				CoreMatcher.SurvivorTemplate));
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.isSelected
				&& entity.hasSurvivorTemplate
				&& uiContext.isSurvivorDetailsWeaponBar;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var entity in entities) {
				var templateId = entity.survivorTemplate.templateId;
				// There is no null check, so every template id needs balance values in the meta
				// context.
				var survivorBalanceValues = metaContext.GetEntityWithSurvivorBalanceValues(templateId).survivorBalanceValues.value;
				var weaponType = survivorBalanceValues.meta.equippableWeaponType;
				// This requires the bar to already carry a weapon type, as added by
				// OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem.
				var currentWeaponBarType = uiContext.survivorDetailsWeaponBarEntity.survivorDetailsWeaponBarSelectedSurvivorWeaponType.weaponType;

				var weaponBarEntity = uiContext.survivorDetailsWeaponBarEntity;
				var isTheSameWeaponType = weaponType == currentWeaponBarType;
				var isActiveCharacter = coreContext.GetEntityWithActiveSurvivor(entity.id.value) != null;
				// Comparing bools, CompareTo is nonzero only when they differ: a stored false
				// against a computed true gives nonzero.
				var activeCharacterChanged = weaponBarEntity.isSurvivorDetailsWeaponBarSelectedSurvivorIsActive.CompareTo(isActiveCharacter) != 0;
				// Skipping unchanged values avoids a Replace that would re-trigger the systems
				// that rebuild the items.
				if(isTheSameWeaponType && !activeCharacterChanged) continue;
				
				weaponBarEntity.ReplaceSurvivorDetailsWeaponBarSelectedSurvivorWeaponType(weaponType);
				// CreateWeaponBarItemsForWeaponBarWeaponTypeChangedSystem checks this flag in its
				// Filter at its own execute time, so it sees this new value.
				weaponBarEntity.isSurvivorDetailsWeaponBarSelectedSurvivorIsActive = isActiveCharacter;
			}
		}
	}
}
