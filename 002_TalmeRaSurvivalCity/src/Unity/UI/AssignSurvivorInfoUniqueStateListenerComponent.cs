/*
 * Stores a listener object on a UI entity; the component carries only that reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class AssignSurvivorInfoUniqueStateListenerComponent : IComponent {
        public IAssignSurvivorInfoUniqueStateListener listener;
    }
}
