using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGetMapInfoCommandGroupEventListener {
        void GetMapInfoCommandAdded(CommandEntityId entityId, GetMapInfoCommandComponent component);
        void GetMapInfoCommandRemoved(CommandEntityId entityId, GetMapInfoCommandComponent component);
    }
}
