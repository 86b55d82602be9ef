/*
 * Command-context component naming a weapon entity and the survivor entity to move it to. Both are
 * given as CoreEntityIds.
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
    public class  MoveWeaponCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId weaponEntityId;
        public  CoreEntityId targetSurvivorEntityId;
    }
}
