/*
 * Command-context component carrying a PlayerConfig together with a LocationConfig. It is pure
 * data and holds no ids of its own.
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
    public class  ReloadPlayerIdCommandComponent : Entitas.IComponent
    {
        public  PlayerConfig playerConfig;
        public  LocationConfig locationConfig;
    }
}
