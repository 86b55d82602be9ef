/*
 * Records a parent UI entity id on a dependent UI entity.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class DependencyComponent : IComponent{
                
        /// <summary>
        /// This is a non-unique entity index. Many entities can share one parent id, and all of
        /// them are fetched together by it.
        /// </summary>
        [EntityIndex]
        public TalmeRa.SurvivalCity.SVShared.UIEntityId parentEntityId;

    }
    
}
