/*
 * Callbacks for drag-droppable meta info: the new MetaEntityId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDragDroppableMetaInfoStateListener {
        void DragDroppableMetaInfoChanged(MetaEntityId newMetaEntityId);
        void DragDroppableMetaInfoRemoved();
    }
}
