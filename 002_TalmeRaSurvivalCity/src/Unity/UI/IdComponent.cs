/*
 * Gives a UI entity its own UIEntityId, the key that other components refer to.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class IdComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each UIEntityId belongs to one entity. Adding a duplicate id
        /// fails.
        /// </summary>
        [PrimaryEntityIndex]
        public TalmeRa.SurvivalCity.SVShared.UIEntityId value;

    }
    
}
