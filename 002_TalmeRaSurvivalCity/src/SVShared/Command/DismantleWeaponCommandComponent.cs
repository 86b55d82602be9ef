/*
 * Command-context component naming the weapon to dismantle by WeaponId.
 * RemoveDismantledWeaponCommandComponent also carries a WeaponId.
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
    public class  DismantleWeaponCommandComponent : Entitas.IComponent
    {
        public  WeaponId weaponId;
    }
}
