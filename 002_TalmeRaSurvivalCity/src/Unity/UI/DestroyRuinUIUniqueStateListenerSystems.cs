/*
 * Registers the destroy-ruin change notifier together with the initialize system that brings late
 * listeners up to date with the flag.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyRuinUIUniqueStateListenerSystems : Entitas.Systems
    {
        public DestroyRuinUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDestroyRuinUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDestroyRuinUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
