/*
 * Chooses a weapon to select when a survivor template becomes selected while the weapon bar
 * exists. It sends a select command for the non-default weapon the active survivor has equipped.
 * Failing that, it picks a weapon of the template's equippable type. Failing both, it deselects
 * the Weapons layer.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SelectEquippedWeaponOnSelectSurvivorChangeSystem : ReactiveSystem<CoreEntity> {
		private readonly CoreContext coreContext;
		private readonly UIContext uiContext;
		private readonly CommandContext commandContext;
		private readonly MetaContext metaContext;

		public SelectEquippedWeaponOnSelectSurvivorChangeSystem(CoreContext coreContext, UIContext uiContext, CommandContext commandContext, MetaContext metaContext)
			: base(coreContext) {
			this.coreContext = coreContext;
			this.uiContext = uiContext;
			this.commandContext = commandContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.SurvivorTemplate,
				CoreMatcher.Selected));
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasSurvivorTemplate
				&& entity.isSelected
				&& uiContext.isSurvivorDetailsWeaponBar;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var entity in entities) {
				var survivorEntity = coreContext.GetEntityWithActiveSurvivor(entity.id.value);
				// A template without an active survivor gets no command at all, not even a
				// deselect.
				if(survivorEntity != null) {
					var equippedByEntity = coreContext.GetEntityWithEquippedBy(survivorEntity.id.value);
					// Default weapons are never selected by this system, even when they are
					// equipped.
					if(equippedByEntity != null
						&& equippedByEntity.hasWeapon
						&& !equippedByEntity.isDefaultWeapon) {
						commandContext.CreateEntity().AddSelectCommand(equippedByEntity.id.value);
					}
					else {
						// In the fallback, an unequipped non-default weapon of the survivor's type
						// is preferred, then any non-default one, even if it is equipped
						// elsewhere.
						var templateId = entity.survivorTemplate.templateId;
						var survivorBalanceValues = metaContext.GetEntityWithSurvivorBalanceValues(templateId).survivorBalanceValues.value;
						var weaponTypeBasedOnTemplate = survivorBalanceValues.meta.equippableWeaponType;
						var weaponsInCore = coreContext.GetEntitiesWithWeaponType(weaponTypeBasedOnTemplate);
						foreach(var weapon in weaponsInCore) {
							if(weapon.hasWeapon
								&& !weapon.isDefaultWeapon
								&& !weapon.hasEquippedBy) {
								commandContext.CreateEntity().AddSelectCommand(weapon.id.value);
								// The return leaves Execute entirely, so any later collected
								// entities in this pass get no command.
								return;
							}
						}

						foreach(var weapon in weaponsInCore) {
							if(weapon.hasWeapon
								&& !weapon.isDefaultWeapon) {
								commandContext.CreateEntity().AddSelectCommand(weapon.id.value);
								return;
							}
						}
						// This is reached only when no non-default weapon of that type exists, for
						// example when only the default weapon is owned.
						commandContext.CreateEntity().AddDeselectSelectedLayerCommand(SelectedLayerType.Weapons);
					}
				}
			}
		}
	}
}
