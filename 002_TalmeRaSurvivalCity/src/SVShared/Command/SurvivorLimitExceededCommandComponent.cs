/*
 * Command-context component holding the SurvivorId most recently added. It also carries the
 * GenerateGroupEventListener attribute.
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
    public class  SurvivorLimitExceededCommandComponent : Entitas.IComponent
    {
        public  SurvivorId recentlyAddedSurvivorId;
    }
}
