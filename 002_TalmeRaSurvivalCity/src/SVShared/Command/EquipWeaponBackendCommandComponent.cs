/*
 * Command-context component pairing a weapon entity with the survivor entity to equip it on. It
 * has the same fields as the Client variant but is a distinct type.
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
    public class  EquipWeaponBackendCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId weaponEntityId;
        public  CoreEntityId survivorEntityId;
    }
}
