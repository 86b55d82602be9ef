/*
 * Command-context component naming the survivor to level up. It identifies the survivor by
 * CoreEntityId rather than by SurvivorId.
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
    public class  LevelUpSurvivorCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId entityId;
    }
}
