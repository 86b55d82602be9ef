/*
 * A UI-context component holding only a listener object, not bound to any target id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class BuildMenuUIUniqueStateListenerComponent : IComponent {
        public IBuildMenuUIUniqueStateListener listener;
    }
}
