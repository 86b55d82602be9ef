/*
 * Registers the mercenary-level-info notifier and on-add caller in that order, handing both
 * contexts to each.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenaryLevelInfoStateListenerSystems : Systems
    {
        public MercenaryLevelInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyMercenaryLevelInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallMercenaryLevelInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
