/*
 * Command-context component naming a survivor by CoreEntityId. DestroySurvivorCommandComponent
 * uses SurvivorId instead.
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
    public class  RemoveSurvivorCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId survivorEntityId;
    }
}
