/*
 * Stores one WeaponType value on Core entities, without an index.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class EquippableWeaponTypeComponent: IComponent 
    {

        public WeaponType value;
    }
}
