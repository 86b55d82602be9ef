/*
 * When a UI entity becomes the survivor details weapon bar, this seeds it with the selected
 * survivor's equippable weapon type and with whether that survivor is active. Adding the weapon
 * type is what triggers the systems that rebuild the items.
 * IfSelectedSurvivorChangesUpdateWeaponBarWeaponTypeSystem later replaces these values.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem : ReactiveSystem<UIEntity> {
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;

		public OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem(UIContext uiContext, CoreContext coreContext, MetaContext metaContext)
			: base(uiContext) {
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBar);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isSurvivorDetailsWeaponBar;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				var selectedSurvivors = coreContext.GetEntities(CoreMatcher.AllOf(CoreMatcher.Selected,
					CoreMatcher.SurvivorTemplate));
				// With nothing selected, no weapon type is added, so no items are built.
				if(selectedSurvivors.Length > 0) {
					// Only the first selected template is used; if several are selected, which one
					// comes first depends on the context's enumeration order.
					var selectedSurvivor = selectedSurvivors[0];
					var templateId = selectedSurvivor.survivorTemplate.templateId;
					var survivorBalanceValues = metaContext.GetEntityWithSurvivorBalanceValues(templateId).survivorBalanceValues.value;
					// This uses Add, not Replace, so the bar must not already have a weapon type.
					entity.AddSurvivorDetailsWeaponBarSelectedSurvivorWeaponType(survivorBalanceValues.meta.equippableWeaponType);
					entity.isSurvivorDetailsWeaponBarSelectedSurvivorIsActive = coreContext.GetEntityWithActiveSurvivor(selectedSurvivor.id.value) != null;
				}
			}
		}
	}
}
