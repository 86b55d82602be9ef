/*
 * Stores a reference to a listener interface on a UI entity, so the listener can be reached
 * through that entity. Null is not rejected here.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent : IComponent{
                
        public IHealthBarWithNotFullHealthAddedOrRemovedEventListener listener;

    }
    
}
