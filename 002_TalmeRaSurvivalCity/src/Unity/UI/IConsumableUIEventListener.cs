/*
 * Receives a collection of UI entity ids when consumable UI entries are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableUIEventListener {
        void ConsumableUIAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
