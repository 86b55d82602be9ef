/*
 * Command-context component naming a weapon by WeaponId, the same id type that
 * DismantleWeaponCommandComponent uses.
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
    public class  RemoveDismantledWeaponCommandComponent : Entitas.IComponent
    {
        public  WeaponId weaponId;
    }
}
