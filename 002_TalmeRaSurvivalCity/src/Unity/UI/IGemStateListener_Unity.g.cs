using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGemStateListener {
        void GemChanged(int newAmount);
        void GemRemoved();
    }
}
