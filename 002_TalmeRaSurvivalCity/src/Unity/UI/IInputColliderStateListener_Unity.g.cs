using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IInputColliderStateListener {
        void InputColliderChanged(Shape2D newInputShape, float newTolerance);
        void InputColliderRemoved();
    }
}
