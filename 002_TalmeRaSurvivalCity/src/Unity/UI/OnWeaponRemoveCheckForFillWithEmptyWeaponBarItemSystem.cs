using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	/// <summary>
	/// Note: This is heavily tied with how the WeaponBar is.
	///		In this case, the weaponBar is holding entities based on the WeaponType from [OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem]
	///		this requirement is imposed by the Layout of the WeaponBar itself.
	///		if in the future you want to change just re-work this to be in a more generic way.
	/// 
	/// This system is the same as [CreateEmptyWeaponBarItemsForWeaponBarWeaponTypeChangedSystem]
	/// Why is not in the Views and UIBinding?:
	///		This is somewhat purely UI related, but it loads the state of the Platform so the behaviours here
	///		while visual, are not purely isolated from the business logic of the game.
	/// </summary>
	public class OnWeaponRemoveCheckForFillWithEmptyWeaponBarItemSystem : ReactiveSystem<CoreEntity> {
		private readonly UIContext uiContext;
		private readonly IGroup<UIEntity> group;
		const int maxCount = 6;
		public OnWeaponRemoveCheckForFillWithEmptyWeaponBarItemSystem(CoreContext coreContext, UIContext uiContext)
			: base(coreContext) {
			this.uiContext = uiContext;
			group = uiContext.GetGroup(UIMatcher.AllOf(UIMatcher.SurvivorDetailsWeaponBarItem)
				.NoneOf(UIMatcher.Destroy));
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Weapon.Removed());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Entities that got Weapon back before the collector was drained are skipped.
			return !entity.hasWeapon
				&& uiContext.isSurvivorDetailsWeaponBar
				&& group.count < maxCount;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var entity in entities) {
				var currentCount = group.count;
				// For example, if removing one weapon leaves five live items, one empty item is
				// added.
				var weaponBarItemCountToCreate = (maxCount - currentCount);
				for(int i = 0; i < weaponBarItemCountToCreate; i++) {
					var weaponBarItem = uiContext.CreateEntity();
					weaponBarItem.isSurvivorDetailsWeaponBarItem = true;
					weaponBarItem.isSurvivorDetailsWeaponBarEmptyItem = true;
					weaponBarItem.AddDependency(uiContext.survivorDetailsWeaponBarEntity.id.value);
				}
			}
		}
	}
}
