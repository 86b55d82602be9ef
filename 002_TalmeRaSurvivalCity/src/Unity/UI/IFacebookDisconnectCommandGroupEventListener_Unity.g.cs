using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFacebookDisconnectCommandGroupEventListener {
        void FacebookDisconnectCommandAdded(CommandEntityId entityId);
        void FacebookDisconnectCommandRemoved(CommandEntityId entityId);
    }
}
