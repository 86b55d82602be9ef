/*
 * Registers the system that gives each UI entity an id when it is created.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;

    public class IdFeature : Feature {
        public IdFeature(UIContext uiContext) {
            Add(new AddIdWhenUIEntityIsCreatedSystem(uiContext));
        }
    }
}
