using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGetMapInfoResponseCommandGroupEventListener {
        void GetMapInfoResponseCommandAdded(CommandEntityId entityId, GetMapInfoResponseCommandComponent component);
        void GetMapInfoResponseCommandRemoved(CommandEntityId entityId, GetMapInfoResponseCommandComponent component);
    }
}
