using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Destroys the UI entities flagged with Destroy. Added last to the UI features, so every other
    /// system of the frame has seen the flag before the entities go.
    /// </summary>
    public class DestroyFeature : Feature
    {
        public DestroyFeature(UIContext uiContext)
        {
            Add(new DestroyEntitiesMarkedForDestructionSystem<UIEntity>(uiContext, UIMatcher.Destroy));
        }
    }
}
