/*
 * Per-entity UI data for a gold-package confirmation: a template, an amount, the costs and two
 * strings.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class ConfirmPurchaseGoldPackageInfosComponent : IComponent{

        public TemplateId templateId;
        public int amount;
        public Costs costs;
        /// <summary>
        /// Both strings are stored as given, and nothing here rejects null or empty values.
        /// </summary>
        public string visualisationId;
        public string titleId;

    }
    
}
