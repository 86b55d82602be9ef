/*
 * Command-context component naming an entity by CoreEntityId. Unlike
 * SurvivorAISpotActionCommandComponent, it has no index.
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
    public class  SurvivorSkillCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId entityId;
    }
}
