/*
 * Points a UI entity at another UI entity id.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateEventListener]
    [GenerateStateListener]
    public class DroppableElementComponent : IComponent{

        /// <summary>
        /// This is a non-unique index. Several elements may hold the same id, and all of them are
        /// fetched together by it.
        /// </summary>
        [EntityIndex]
        public TalmeRa.SurvivalCity.SVShared.UIEntityId uiEntityId;

    }
    
}
