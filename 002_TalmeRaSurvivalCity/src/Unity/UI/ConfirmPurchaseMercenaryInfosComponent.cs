/*
 * Per-entity UI data for a mercenary purchase confirmation, with ids, costs and a level.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class ConfirmPurchaseMercenaryInfosComponent : IComponent{
                
        /// <summary>
        /// It stores a UI-context id and a meta-context id side by side. Neither is indexed, so
        /// finding an entity by either id needs a scan.
        /// </summary>
        public UIEntityId mercenaryUiEntityId;
        public MetaEntityId mercenaryMetaEntityId;
        public Costs costs;
        public int level;

    }
    
}
