/*
 * Attaches one Costs value to a UI entity. It has no index, so many entities may hold equal costs.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class BuyConsumableCostsComponent : IComponent{
                
        public TalmeRa.SurvivalCity.SVShared.Costs value;

    }
    
}
