/*
 * Receives a collection of UI entity ids when droppable element values are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IDroppableElementValueEventListener {
        void DroppableElementValueAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
