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
	/// Why is not in the Views and UIBinding?:
	///		Adding the entities to the WeaponBar isn't a view like thing,
	///		also this might be a behaviour that a WeaponBar in the metaUI or another
	///		place might not want to share.
	/// </summary>
	public class FlagDestroyOldWeaponBarItemsOnWeaponBarWeaponTypeChangedSystem : ReactiveSystem<UIEntity> {
		private readonly UIContext uiContext;
		private readonly IGroup<UIEntity> group;

		public FlagDestroyOldWeaponBarItemsOnWeaponBarWeaponTypeChangedSystem(UIContext uiContext)
			: base(uiContext) {
			this.uiContext = uiContext;

			// This group has no Destroy filter, so items that are already flagged are flagged
			// again and nothing breaks.
			group = this.uiContext.GetGroup(UIMatcher.SurvivorDetailsWeaponBarItem);
								
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDetailsWeaponBarSelectedSurvivorWeaponType);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDetailsWeaponBarSelectedSurvivorWeaponType;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				var array = group.GetEntities();
				foreach(var weaponBarItem in array) {
					weaponBarItem.isDestroy = true;
				}
			}
		}
	}
}
