/*
 * Builds the input-side pipeline as one Entitas feature and hands each sub-feature the contexts,
 * services and settings it uses. Child features run in the order they are added: touch input comes
 * first, then building, focus, selection, time, deselection and focus handling. Moving buildings
 * and consumables follow.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class InputFeatures : Feature {

#region Constructors

        public InputFeatures(
            InputContext inputContext,
            CoreContext coreContext,
            CommandContext commandContext,
            UIContext uiContext,
            ActionContext actionContext,
            TalmeRa.SurvivalCity.SVShared.IGameBoardTransformService gameboardTransformService,
            TapSettings tapSettings,
            TickTimeConfig tickTimeConfig,
            ITouchInput touchInput,
            TalmeRa.SurvivalCity.SVShared.ITimeProvider timeProvider,
            ISystem tickSystems
        ) {
            // Input
            this.Add(new IdFeature(inputContext));
            this.Add(new TouchInputFeatures(inputContext, coreContext, gameboardTransformService, touchInput, tapSettings));
            this.Add(new BuildBuildingsFeature(coreContext, inputContext));
            this.Add(new FocusUnitFeature(inputContext, coreContext, commandContext));
            this.Add(new SelectFeature(inputContext, coreContext, commandContext));
            // The tick systems come from the caller and are stepped from inside TimeFeature rather
            // than added here as children, so they run at this point in the order.
            this.Add(new TimeFeature(inputContext, tickTimeConfig, timeProvider, tickSystems));
            this.Add(new DeselectFeature(inputContext, coreContext, commandContext, uiContext));
            this.Add(new InputFocusCoreEntityFeature(inputContext, commandContext));
            this.Add(new MoveBuildingFeature(inputContext, coreContext, commandContext));
            this.Add(new ConsumablesFeature(inputContext, coreContext, commandContext, actionContext));
        }

#endregion

    }

}
