/*
 * Callbacks for a droppable element value: the new UIEntityId on change, nothing on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDroppableElementValueStateListener {
        void DroppableElementValueChanged(UIEntityId newUiEntityId);
        void DroppableElementValueRemoved();
    }
}
