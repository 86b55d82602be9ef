/*
 * Command-context component naming a source SurvivorSpotId and a target SurvivorSpotId. Both are
 * spot ids, not survivor ids, unlike SwapSurvivorToBeRemovedCommandComponent.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    [Command]
    [GenerateGroupEventListener]
    public class  SwapSurvivorsCommandComponent : Entitas.IComponent
    {
        public  SurvivorSpotId survivorSpotFromId;
        public  SurvivorSpotId survivorSpotToId;
    }
}
