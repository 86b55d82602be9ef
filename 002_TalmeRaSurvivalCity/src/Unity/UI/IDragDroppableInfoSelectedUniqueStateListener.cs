/*
 * Receives the new boolean when the unique drag-droppable-info-selected flag changes.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDragDroppableInfoSelectedUniqueStateListener {
        void IsDragDroppableInfoSelectedChanged(bool newValue);
    }
}
