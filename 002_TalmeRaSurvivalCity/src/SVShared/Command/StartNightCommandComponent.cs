/*
 * Command-context component mapping each active SurvivorId to a SurvivorSpotId. Dictionary keys
 * are unique, so a survivor gets at most one spot, while spots may repeat.
 */
using Entitas;
using System.ComponentModel;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    [Command]
    [GenerateGroupEventListener]
    public class  StartNightCommandComponent : Entitas.IComponent
    {
        public Dictionary<SurvivorId,SurvivorSpotId> activeSurvivorWithPosition;
    }
}
