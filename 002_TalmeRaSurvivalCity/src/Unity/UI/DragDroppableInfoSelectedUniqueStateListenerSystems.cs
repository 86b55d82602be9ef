/*
 * Pairs the selected-flag change notifier with the system that informs new listeners of an
 * existing selection, sharing the same two contexts.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DragDroppableInfoSelectedUniqueStateListenerSystems : Entitas.Systems
    {
        public DragDroppableInfoSelectedUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDragDroppableInfoSelectedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDragDroppableInfoSelectedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
