/*
 * Command-context component naming only the weapon entity by CoreEntityId. Its field matches
 * UnequipWeaponBackendCommandComponent.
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
    public class  UnequipWeaponClientCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId weaponEntityId;
    }
}
