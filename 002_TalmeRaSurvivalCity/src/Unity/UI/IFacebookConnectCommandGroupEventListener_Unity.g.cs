using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFacebookConnectCommandGroupEventListener {
        void FacebookConnectCommandAdded(CommandEntityId entityId);
        void FacebookConnectCommandRemoved(CommandEntityId entityId);
    }
}
