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
	///		This is somewhat purely UI related, but it loads the state of the Platform so the behaviours here
	///		while visual, are not purely isolated from the business logic of the game.
	/// </summary>
	public class OnRemoveWeaponRemoveWeaponBarItemSystem : IInitializeSystem, ITearDownSystem {
		private readonly UIContext uiContext;
		private readonly IGroup<CoreEntity> group;
		public OnRemoveWeaponRemoveWeaponBarItemSystem(UIContext uiContext, CoreContext coreContext)
		{
			this.uiContext = uiContext;

			group = coreContext.GetGroup(CoreMatcher.Weapon);
		}

		public void Initialize()
		{
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{
			if(uiContext.isSurvivorDetailsWeaponBar) {
				if(!entity.isDefaultWeapon
					&& entity.hasPlayerWeapon
					&& !entity.isWeaponBeingUpgraded) {
					// The lookup by target returns at most one item, so each weapon has one bar
					// item.
					var weaponBarItem = uiContext.GetEntityWithSurvivorDetailsWeaponBarItemTarget(entity.id.value);
					if(weaponBarItem != null) {
						weaponBarItem.isDestroy = true;
					}
				}
			}
		}

		public void TearDown()
		{
			// Unsubscribes so the group does not keep calling into a torn-down system.
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}
	}

}
