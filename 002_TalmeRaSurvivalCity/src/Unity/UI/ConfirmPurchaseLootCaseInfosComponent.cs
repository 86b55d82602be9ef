/*
 * Per-entity UI data for a loot-case confirmation: a template, a rarity, the costs and an integer
 * pick count. None of these fields is indexed.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class ConfirmPurchaseLootCaseInfosComponent : IComponent{

        public TemplateId templateId;
        public RarityType rarityType;
        public Costs costs;
        public int picks;

    }
    
}
