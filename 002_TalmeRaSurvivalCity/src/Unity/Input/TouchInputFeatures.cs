/*
 * Groups the touch input systems into one feature: raw touches, their world positions, game board
 * touches, taps, then UI and core-entity targeting.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class TouchInputFeatures : Feature
    {
        public TouchInputFeatures(InputContext inputContext, CoreContext coreContext, IGameBoardTransformService gameBoardTransformService, ITouchInput touchInput, TapSettings tapSettings)
        {
            // Entitas runs child systems in the order they are added, so each feature here runs
            // after the ones above it.
            Add(new TouchInputFeature(inputContext, touchInput));
            Add(new WorldTouchInputFeature(inputContext, coreContext));
            Add(new GameBoardTouchInputFeature(inputContext, coreContext, gameBoardTransformService));
            Add(new TapFeature(inputContext, tapSettings));
            Add(new TargetUIFeature(inputContext, touchInput));
            Add(new TargetCoreEntityFeature(inputContext, coreContext));
        }
    }
}
