/*
 * Carries just the listener reference for a UI entity, with no target id field.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    [UI]
    public class BuildMenuCategoryItemEventListenerComponent : IComponent {
        public IBuildMenuCategoryItemEventListener listener;
    }
}
