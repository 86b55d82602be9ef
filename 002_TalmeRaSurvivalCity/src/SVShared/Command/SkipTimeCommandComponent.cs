/*
 * Command-context component holding a GameTime and a count of seconds stored as a long. It also
 * carries the GenerateGroupEventListener attribute.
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
    public class  SkipTimeCommandComponent : Entitas.IComponent
    {
        public  GameTime gameTime;
        public  long seconds;
    }
}
