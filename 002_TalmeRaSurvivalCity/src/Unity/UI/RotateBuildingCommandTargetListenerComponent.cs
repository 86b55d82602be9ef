/*
 * Ties a listener to a core-context target id on a UI entity.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class RotateBuildingCommandTargetListenerComponent : IComponent{
                
        /// <summary>
        /// This is a non-unique index, so several listener entities may share one CoreEntityId and
        /// are fetched together by it.
        /// </summary>
        [EntityIndex]
        public CoreEntityId targetId;
        public IRotateBuildingCommandTargetListener listener;

    }
    
}
