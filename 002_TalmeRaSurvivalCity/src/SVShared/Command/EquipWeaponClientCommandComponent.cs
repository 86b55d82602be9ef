/*
 * Command-context component pairing weapon and survivor entity ids for an equip. As its own type,
 * it is a component separate from the Backend variant.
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
    public class  EquipWeaponClientCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId weaponEntityId;
        public  CoreEntityId survivorEntityId;
    }
}
