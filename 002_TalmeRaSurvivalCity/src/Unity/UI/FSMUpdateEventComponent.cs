/*
 * Holds a state machine reference and an event name. Because fsm is typed object, readers must
 * cast it to the type they expect.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class FSMUpdateEventComponent : IComponent{

        public object fsm;
        public string eventName;

    }
    
}
