/*
 * Describes one upgrade entity by its template id and an ordering number.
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
    public class GearDetailsConsumableUpgradeComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each TemplateId maps to one upgrade entity. Adding a
        /// duplicate fails.
        /// </summary>
        [PrimaryEntityIndex]
        public TemplateId templateId;
        /// <summary>
        /// Only templateId is indexed. This order is plain data, so equal values on different
        /// entities are allowed.
        /// </summary>
        public int order;

    }
    
}
