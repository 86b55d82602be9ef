/*
 * Bundles core-info change reporting with the replay of existing core info to newly added
 * listeners, passing the contexts in swapped order to each.
 */
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DragDroppableCoreInfoStateListenerSystems : Entitas.Systems
    {
        public DragDroppableCoreInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
			Add(new NotifyDragDroppableCoreInfoStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDragDroppableCoreInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
