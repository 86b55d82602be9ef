/*
 * Command-context component naming the VillageId to load. UnloadVillageCommandComponent, by
 * contrast, has no id field.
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
    public class  LoadVillageCommandComponent : Entitas.IComponent
    {
        public  VillageId villageId;
    }
}
