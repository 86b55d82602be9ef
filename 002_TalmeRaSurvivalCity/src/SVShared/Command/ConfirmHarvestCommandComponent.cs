/*
 * Command-context component naming the building by BuildingId, together with the GameTime stamped
 * on the harvest confirmation.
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
    public class  ConfirmHarvestCommandComponent : Entitas.IComponent
    {
        public  BuildingId buildingId;
        public  GameTime gameTime;
    }
}
