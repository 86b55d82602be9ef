/*
 * Command-context component naming two survivor entities, from and to, by CoreEntityId.
 * SwapSurvivorsCommandComponent swaps spot ids instead.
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
    public class  SwapSurvivorToBeRemovedCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId fromSurvivorEntityId;
        public  CoreEntityId toSurvivorEntityId;
    }
}
