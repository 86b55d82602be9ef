/*
 * Pairs the change system and the new-listener system for the details window flag. The argument
 * order flips because state lives in the first context and listeners in the second.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponDetailsWindowUniqueStateListenerSystems : Systems
    {
        public WeaponDetailsWindowUniqueStateListenerSystems(
            UIContext uIContext,
            UIContext uiContext2)
        {
            Add(new NotifyWeaponDetailsWindowUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallWeaponDetailsWindowUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
