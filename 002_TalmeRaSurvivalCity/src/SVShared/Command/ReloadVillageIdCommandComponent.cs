/*
 * Command-context component carrying a VillageConfig. It is pure data and holds no VillageId of
 * its own.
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
    public class  ReloadVillageIdCommandComponent : Entitas.IComponent
    {
        public  VillageConfig villageConfig;
    }
}
