using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IFacebookSwitchAccountCommandGroupEventListener {
        void FacebookSwitchAccountCommandAdded(CommandEntityId entityId);
        void FacebookSwitchAccountCommandRemoved(CommandEntityId entityId);
    }
}
