/*
 * Command-context component holding one ResourceConfig in value. It mirrors
 * AddVillageStorageCommand field for field.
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
    public class  RemoveVillageStorageCommand : Entitas.IComponent
    {
        public  ResourceConfig value;
    }
}
