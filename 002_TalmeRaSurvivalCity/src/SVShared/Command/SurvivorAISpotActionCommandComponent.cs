/*
 * Command-context component naming an entity. PrimaryEntityIndex makes entityId a unique lookup
 * key; Entitas throws if two entities hold the same id.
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
    public class  SurvivorAISpotActionCommandComponent : Entitas.IComponent
    {
        [PrimaryEntityIndex]
        public  CoreEntityId entityId;
    }
}
