using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
	/// <summary>
	/// Note: This is heavily tied with how the WeaponBar is.
	///		In this case, the weaponBar is holding entities based on the WeaponType from [OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem]
	///		this requirement is imposed by the Layout of the WeaponBar itself.
	///		if in the future you want to change just re-work this to be in a more generic way.
	/// 
	/// Why is not in the Views and UIBinding?:
	///		This is somewhat purely UI related, but it loads the state of the Platform so the behaviours here
	///		while visual, are not purely isolated from the business logic of the game.
	/// </summary>
	public class OnAddedSurvivorDetailsWeaponBarItemTargetFlagIfIsEquippedBySelectedSurvivorSystem : ReactiveSystem<UIEntity> {
		private readonly CoreContext coreContext;

		public OnAddedSurvivorDetailsWeaponBarItemTargetFlagIfIsEquippedBySelectedSurvivorSystem(UIContext uiContext, CoreContext coreContext)
			: base(uiContext) {
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarItemTarget);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDetailsWeaponBarItemTarget;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				var target = entity.survivorDetailsWeaponBarItemTarget.target;
				var weaponEntity = coreContext.GetEntityWithId(target);
				// Each lookup can return null, and any missing link leaves the mark unchanged.
				if(weaponEntity != null
					&& weaponEntity.hasEquippedBy) {
					var equippedByEntityId = weaponEntity.equippedBy.entityId;
					var equipperEntity = coreContext.GetEntityWithId(equippedByEntityId);
					if(equipperEntity != null
						&& equipperEntity.hasActiveSurvivor) {
						var survivorTemplateEntityId = equipperEntity.activeSurvivor.playerTemplate;
						var survivorEntity = coreContext.GetEntityWithId(survivorTemplateEntityId);
						if(survivorEntity != null) {
							entity.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor = survivorEntity.isSelected;
						}
					}
				}
			}
		}
	}
}
