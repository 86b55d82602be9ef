/*
 * Wraps the system that changes which weapon-details category menu item is selected.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class WeaponDetailsCategoryFeature : Feature
    {
        public WeaponDetailsCategoryFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new SelectWeaponDetailsCategoryItemSystem(actionContext, uiContext));
        }
    }
}
