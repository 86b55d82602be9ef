/*
 * Adds the meta-info change notifier and its initialize counterpart, wired with the contexts in
 * the same swapped order as the other listener bundles.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DragDroppableMetaInfoStateListenerSystems : Entitas.Systems
    {
        public DragDroppableMetaInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDragDroppableMetaInfoStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDragDroppableMetaInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
