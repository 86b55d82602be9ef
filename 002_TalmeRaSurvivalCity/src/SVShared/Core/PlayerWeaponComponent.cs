/*
 * WeaponId on Core entities, marked for both the project's event and state listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateEventListener][GenerateStateListener]
    public class PlayerWeaponComponent: IComponent 
    {
        public WeaponId weaponId;
    }
}
