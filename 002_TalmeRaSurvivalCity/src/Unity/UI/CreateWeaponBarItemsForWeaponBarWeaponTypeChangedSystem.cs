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
	///		Adding the entities to the WeaponBar isn't a view like thing,
	///		also this might be a behaviour that a WeaponBar in the metaUI or another
	///		place might not want to share.
	/// </summary>
	public class CreateWeaponBarItemsForWeaponBarWeaponTypeChangedSystem : ReactiveSystem<UIEntity> {
		private readonly UIContext uiContext;
		private readonly CoreContext coreContext;
		public CreateWeaponBarItemsForWeaponBarWeaponTypeChangedSystem(UIContext uiContext, CoreContext coreContext)
			: base(uiContext) {
			this.uiContext = uiContext;

			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDetailsWeaponBarSelectedSurvivorWeaponType
				&& entity.isSurvivorDetailsWeaponBarSelectedSurvivorIsActive
				&& uiContext.isSurvivorDetailsWeaponBar;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				var weaponType = entity.survivorDetailsWeaponBarSelectedSurvivorWeaponType.weaponType;
				var weaponEntities = coreContext.GetEntitiesWithWeaponType(weaponType);
				// The item count is not capped. More than six matching weapons give more than six
				// items, and no empty items are added.
				foreach(var weaponEntity in weaponEntities) {
					if(!weaponEntity.isDefaultWeapon
						&& weaponEntity.hasPlayerWeapon) {

						var weaponBarItem = uiContext.CreateEntity();
						weaponBarItem.isSurvivorDetailsWeaponBarItem = true;
						weaponBarItem.AddSurvivorDetailsWeaponBarItemTarget(weaponEntity.id.value);
						weaponBarItem.AddDependency(uiContext.survivorDetailsWeaponBarEntity.id.value);
					}
				}
			}
		}
	}
}
