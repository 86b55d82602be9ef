/*
 * Assembles the weapon details systems in run order: open for a weapon type, open for a specific
 * weapon, close, the type-change system, back to survivor details, then the category feature.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class WeaponDetailsFeature : Feature
	{
		public WeaponDetailsFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext)
		{
			Add(new CreateWeaponDetailsUIOnOpenForWeaponTypeActionSystem(actionContext, uiContext));
			Add(new CreateWeaponDetailsUIOnOpenSpecificWeaponActionSystem(actionContext, uiContext, coreContext, commandContext));
			Add(new FlagDestroyWeaponDetailsUIOnCloseActionSystem(actionContext, uiContext, commandContext));
			Add(new ChangeWeaponDetailsShowingWeaponTypeSystem(actionContext, uiContext, commandContext));
			// Back-to-survivor runs after the open systems, and it reads the survivor id that the
			// specific-weapon open system saved.
			Add(new OnWeaponDetailsBackToSurvivorDetailsActionSelectOldSurvivorBeforeLeftSystem(actionContext, commandContext, uiContext));
			Add(new WeaponDetailsCategoryFeature(actionContext, uiContext));
		}
	}
}
