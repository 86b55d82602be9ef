using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine.UI;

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
	public class CreateEmptyWeaponBarItemsForWeaponBarWeaponTypeChangedSystem : ReactiveSystem<UIEntity> {
		private readonly UIContext uiContext;
		private readonly IGroup<UIEntity> group;
		/// <summary>
		/// For example, with two weapon items the bar gets four empty items. With six or more it
		/// gets none.
		/// </summary>
		const int maxCount = 6;
		public CreateEmptyWeaponBarItemsForWeaponBarWeaponTypeChangedSystem(UIContext uiContext)
			: base(uiContext) {
			this.uiContext = uiContext;
			// Items flagged Destroy are left out, so old items that are waiting for removal are
			// not counted.
			group = uiContext.GetGroup(UIMatcher.AllOf(UIMatcher.SurvivorDetailsWeaponBarItem)
				.NoneOf(UIMatcher.Destroy));
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDetailsWeaponBarSelectedSurvivorWeaponType
				&& uiContext.isSurvivorDetailsWeaponBar
				&& group.count < maxCount;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				var currentCount = group.count;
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
