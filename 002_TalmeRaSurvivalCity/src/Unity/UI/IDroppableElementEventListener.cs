/*
 * Receives a collection of UI entity ids when droppable elements are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDroppableElementEventListener {
        void DroppableElementAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
