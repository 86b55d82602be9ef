/*
 * Callbacks for drag-droppable core info: the new CoreEntityId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDragDroppableCoreInfoStateListener {
        void DragDroppableCoreInfoChanged(CoreEntityId newCoreEntityId);
        void DragDroppableCoreInfoRemoved();
    }
}
