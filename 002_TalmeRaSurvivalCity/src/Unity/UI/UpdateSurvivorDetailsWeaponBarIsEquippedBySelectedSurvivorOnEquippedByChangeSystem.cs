using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine.UI;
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
	public class UpdateSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorOnEquippedByChangeSystem : ReactiveSystem<CoreEntity> {
		private readonly CoreContext coreContext;
		private readonly UIContext uiContext;
		public UpdateSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorOnEquippedByChangeSystem(CoreContext coreContext, UIContext uiContext)
			: base(coreContext) {
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.EquippedBy.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return uiContext.isSurvivorDetailsWeaponBar
				&& entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var entity in entities) {
				var weaponBarItem = uiContext.GetEntityWithSurvivorDetailsWeaponBarItemTarget(entity.id.value);
				if(weaponBarItem != null) {
					if(entity.hasEquippedBy
						&& entity.hasEquippedBy) {
						var equipper = coreContext.GetEntityWithId(entity.equippedBy.entityId);
						if(equipper != null
							&& equipper.hasActiveSurvivor) {
							var survivorTemplate = coreContext.GetEntityWithId(equipper.activeSurvivor.playerTemplate);
							if(survivorTemplate != null) {
								weaponBarItem.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor = survivorTemplate.isSelected;
							}
						}
					}
					else {
						// Unequipped weapons always lose the mark.
						weaponBarItem.isSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivor = false;
					}
				}
			}
		}
	}
}
