/*
 * Bundles the start-survivor selection flow. The initialize system builds the selection screen
 * from the village response. On confirmation, one system flags the screen for destruction while
 * the other checks the slot count and sends the chosen templates.
 */
using System;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SurvivorStartFeature : Feature
    {
        public SurvivorStartFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext) : base()
        {
            Add(new CreateSurvivorStartUIInfosOnNewPlayerVillageResponseInitializeSystem(actionContext, uiContext, commandContext, metaContext));
            Add(new FlagSurvivorStartSelectionUIWithDestroyOnConfirmSurvivorStartSelectionActionSystem(actionContext, uiContext));
            Add(new TryCreateSetStartSurvivorAndRequestSurvivorStatsOnConfirmSurvivorStartSelectionActionSystem(actionContext, uiContext, commandContext, metaContext));
        }
    }
}
