/*
 * Joins the dismantle-weapon change notifier and the registration replay, so listeners see the
 * current flag and every later change.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DismantleWeaponUIUniqueStateListenerSystems : Entitas.Systems
    {
        public DismantleWeaponUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDismantleWeaponUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDismantleWeaponUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
