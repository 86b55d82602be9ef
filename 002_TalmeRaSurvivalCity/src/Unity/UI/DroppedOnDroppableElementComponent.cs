/*
 * A unique UI component storing one element's UI id, so at most one such record exists in the
 * context at a time.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    public class DroppedOnDroppableElementComponent : IComponent{

        public TalmeRa.SurvivalCity.SVShared.UIEntityId droppableElementEntityId;

    }
    
}
