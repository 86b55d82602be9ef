/*
 * Command-context component holding nextLevel as a plain int. It is data only, with no validation
 * of the level.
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
    public class  PlayerLevelUpCommandComponent : Entitas.IComponent
    {
        public  int nextLevel;
    }
}
