using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IGridSizeStateListener {
        void GridSizeChanged(Int2 newValue);
        void GridSizeRemoved();
    }
}
