/*
 * Command-context component holding a GameTime. SkipTimeCommandComponent adds a seconds count to
 * the same data.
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
    public class  SkipTimeByAdCommandComponent : Entitas.IComponent
    {
        public  GameTime gameTime;
    }
}
