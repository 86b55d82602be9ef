/*
 * A UI-context component whose single field is the listener object to be notified.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AssignSurvivorUIUniqueStateListenerComponent : IComponent {
        public IAssignSurvivorUIUniqueStateListener listener;
    }
}
