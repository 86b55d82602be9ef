/*
 * Callbacks for a droppable element: the new UIEntityId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDroppableElementStateListener {
        void DroppableElementChanged(UIEntityId newUiEntityId);
        void DroppableElementRemoved();
    }
}
