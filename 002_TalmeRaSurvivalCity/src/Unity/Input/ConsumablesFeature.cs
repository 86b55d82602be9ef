/*
 * Wraps the system that turns a board touch into a placement action for each selected consumable,
 * passing it the four contexts it needs.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using TalmeRa.SurvivalCity;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class ConsumablesFeature : Feature
    {
        public ConsumablesFeature(InputContext inputContext, CoreContext coreContext, CommandContext commandContext, ActionContext actionContext)
        {
            Add(new PlaceConsumableWhenConsumableIsSelectedOnTapSystem(inputContext, coreContext, commandContext, actionContext));
        }
    }
}
