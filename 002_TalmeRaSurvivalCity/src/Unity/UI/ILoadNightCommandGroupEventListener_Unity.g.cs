using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ILoadNightCommandGroupEventListener {
        void LoadNightCommandAdded(CommandEntityId entityId, LoadNightCommandComponent component);
        void LoadNightCommandRemoved(CommandEntityId entityId, LoadNightCommandComponent component);
    }
}
