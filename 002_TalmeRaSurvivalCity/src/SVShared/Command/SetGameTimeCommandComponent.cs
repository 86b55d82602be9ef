/*
 * Command-context component holding the GameTime to set. It carries no attribute besides its
 * context attribute.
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
    public class  SetGameTimeCommandComponent : Entitas.IComponent
    {
        public  GameTime gameTime;
    }
}
